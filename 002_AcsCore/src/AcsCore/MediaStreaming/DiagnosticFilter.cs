/*
 * Pass-through write filter that watches media frames on their way to the output and periodically
 * reports stream statistics. Every frame's arrival time is logged under its major format, and
 * MediaType frames also refresh the video, audio and application-data details obtained from the
 * media type service. At most once per UpdateInterval, on the frame-writing thread, it builds a
 * DiagnosticInfo of per-second rates over the last interval and raises DiagnosticUpdate before
 * forwarding the frame. Output must be set and Start called before Write, since Start creates the
 * data manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Axis.MediaStreaming;
using CA.Core.Time;
using JetBrains.Annotations;

// ReSharper disable RedundantDefaultMemberInitializer

namespace AcsCore.MediaStreaming
{
    public class DiagnosticFilter : IWriteFilter<MediaFrame>
    {
        private readonly ITimeSource timeSource;
        private readonly IAxisMediaTypeService axisMediaTypeService;
        private DiagnosticDataManager? diagnosticDataManager;
        /// <summary>
        /// Time of the last raised update; Start sets it so the first event comes one full interval
        /// after starting, not on the first frame.
        /// </summary>
        private DateTime previousDiagnosticUpdateTime = default;
        private IWriteFilter<MediaFrame>? output;

        /// <summary>
        /// Read by Start to size the rate window and by every frame's timing check, so a change
        /// after Start alters when events fire but not the window the rates are averaged over.
        /// </summary>
        public TimeSpan UpdateInterval { get; set; } = TimeSpan.FromMinutes(1);

        public DiagnosticFilter(
            ITimeSource timeSource,
            IAxisMediaTypeService axisMediaTypeService)
        {
            this.timeSource = timeSource;
            this.axisMediaTypeService = axisMediaTypeService;
        }

        public event EventHandler<DiagnosticEventArgs>? DiagnosticUpdate;

        public IWriteFilter<MediaFrame> Output
        {
            get => this.output!;
            set
            {
                if (this.output != null)
                {
                    throw new InvalidOperationException("Output filter already set.");
                }
                this.output = value;
            }
        }

        public void Start()
        {
            if (this.Output == null)
            {
                throw new InvalidOperationException("Missing output filter.");
            }
            this.diagnosticDataManager = new DiagnosticDataManager(this.UpdateInterval);
            this.previousDiagnosticUpdateTime = this.timeSource.UtcNow;
            this.Output.Start();
        }

        public void Stop()
        {
            this.Output.Stop();
        }

        public void Write(MediaFrame mediaItem)
        {
            // Statistics are updated, and the event possibly raised, before the frame reaches the
            // output.
            this.UpdateDiagnostics(mediaItem);
            this.Output.Write(mediaItem);
        }

        public FilterInfo GetFilterInfo()
        {
            return new FilterInfo(nameof(DiagnosticFilter), this.GetHashCode(), this.Output.GetFilterInfo());
        }

        private void UpdateDiagnostics(MediaFrame mediaFrame)
        {
            if (mediaFrame.MajorFormat == MajorFormat.MediaType)
            {
                var mediaTypes = this.axisMediaTypeService.GetMediaTypes(mediaFrame);
                this.diagnosticDataManager!.AddMediaTypeInformation(this.axisMediaTypeService.TryGetVideoInformation(mediaTypes),
                                                                    this.axisMediaTypeService.TryGetAudioInformation(mediaTypes),
                                                                    this.axisMediaTypeService.TryGetApplicationDataInformation(mediaTypes));
            }

            var now = this.timeSource.UtcNow;

            this.diagnosticDataManager!.Log(now, mediaFrame);

            if (this.IsTimeToInvokeDiagnosticUpdate(now))
            {
                this.InvokeDiagnosticUpdate(now);
            }
        }

        private bool IsTimeToInvokeDiagnosticUpdate(DateTime now)
        {
            // With a 60-second interval and the last update at t=0, a frame at t=59s returns false
            // and one at t=60s returns true and moves the mark to 60s; the mark jumps to the
            // frame's time, not to the previous mark plus the interval.
            if (now < this.previousDiagnosticUpdateTime + this.UpdateInterval)
            {
                return false;
            }

            this.previousDiagnosticUpdateTime = now;
            return true;
        }

        private void InvokeDiagnosticUpdate(DateTime now)
        {
            var information = this.diagnosticDataManager!.GetDiagnosticInfo(now);
            // Handlers run synchronously on the writer's thread, and the null-conditional call
            // skips raising when nobody subscribes.
            this.DiagnosticUpdate?.Invoke(this, new DiagnosticEventArgs(information));
        }

        /// <summary>
        /// Holds per-format timestamp lists and the latest media type details; Log and
        /// GetDiagnosticInfo take objLock around the shared dictionary.
        /// </summary>
        private class DiagnosticDataManager
        {
            private readonly TimeSpan interval;
            [CanBeNull]
            private VideoInformation? videoInformation;
            [CanBeNull]
            private AudioInformation? audioInformation;
            [CanBeNull]
            private ApplicationDataInformation? applicationDataInformation;

            // Only used for locking purposes
            private readonly object objLock = new();

            private readonly Dictionary<MajorFormat, List<DateTime>> majorFormatTimestamps =
                new Dictionary<MajorFormat, List<DateTime>>();

            public DiagnosticDataManager(TimeSpan interval)
            {
                this.interval = interval;
            }

            public void AddMediaTypeInformation(
                [CanBeNull]VideoInformation? videoInformation,
                [CanBeNull]AudioInformation? audioInformation,
                [CanBeNull]ApplicationDataInformation? applicationDataInformation)
            {
                // Each MediaType frame replaces all three values, so a type without audio clears
                // any earlier audio details.
                this.videoInformation = videoInformation;
                this.audioInformation = audioInformation;
                this.applicationDataInformation = applicationDataInformation;
            }

            public void Log(DateTime now, MediaFrame mediaFrame)
            {
                lock (this.objLock)
                {
                    this.AddNewTimestamp(mediaFrame.MajorFormat, now);
                }
            }

            public DiagnosticInfo GetDiagnosticInfo(DateTime now)
            {
                lock (this.objLock)
                {
                    this.RemoveOldTimestamps(now);
                    var intervalInSeconds = this.interval.TotalSeconds;
                    // Rate is the count of timestamps left in the window divided by the interval
                    // in seconds: 1500 video timestamps in a 60-second window give 25 per second.
                    return new DiagnosticInfo(now,
                                              this.majorFormatTimestamps.ToDictionary(x => x.Key, x => x.Value.Count / intervalInSeconds),
                                              this.videoInformation,
                                              this.audioInformation,
                                              this.applicationDataInformation);
                }
            }

            private void AddNewTimestamp(MajorFormat majorFormat, DateTime now)
            {
                if (this.majorFormatTimestamps.TryGetValue(majorFormat, out var timestamps))
                {
                    timestamps.Add(now);
                    return;
                }
                this.majorFormatTimestamps.Add(majorFormat, new List<DateTime> { now });
            }

            private void RemoveOldTimestamps(DateTime now)
            {
                // Timestamps at or before now minus the interval are dropped; lists only shrink
                // here, so they grow between updates, and a format that stopped arriving keeps its
                // key and reports 0.
                foreach (var format in this.majorFormatTimestamps.Keys)
                {
                    this.majorFormatTimestamps[format].RemoveAll(x => x <= now - this.interval);
                }
            }
        }
    }
}
