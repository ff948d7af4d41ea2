/*
 * Snapshot of stream statistics taken at DateTime: per-second rates keyed by major format, plus
 * optional video, audio and application-data details. GetPerSecond and TryGetExpectedVideoFps
 * query it, and ToString renders it as text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Axis.MediaStreaming;
using JetBrains.Annotations;

namespace AcsCore.MediaStreaming
{
    public class DiagnosticInfo
    {
        private readonly Dictionary<MajorFormat, double> majorFormatFps;
        [CanBeNull]
        private readonly VideoInformation? videoInformation;
        [CanBeNull]
        private readonly AudioInformation? audioInformation;
        [CanBeNull]
        private readonly ApplicationDataInformation? applicationDataInformation;

        public DiagnosticInfo(
            DateTime dateTime,
            Dictionary<MajorFormat, double> majorFormatFps,
            VideoInformation? videoInformation,
            AudioInformation? audioInformation,
            ApplicationDataInformation? applicationDataInformation)
        {
            this.DateTime = dateTime;
            this.majorFormatFps = majorFormatFps;
            this.videoInformation = videoInformation;
            this.audioInformation = audioInformation;
            this.applicationDataInformation = applicationDataInformation;
        }

        public DateTime DateTime { get; }

        public double GetPerSecond(MajorFormat majorFormat)
        {
            // Formats absent from the dictionary report 0 rather than throwing.
            return !this.majorFormatFps.TryGetValue(majorFormat, out var fps) ? 0 : fps;
        }

        /// <inheritdoc />
        public override string ToString()
        {
            // Produces one line per present detail object, then "FPS - " followed by each format's
            // rate with one decimal and a trailing tab, in dictionary order, for example "Video:
            // 25.0" then a tab.
            var stringBuilder = new StringBuilder();
            if (this.videoInformation != null)
            {
                stringBuilder.AppendFormat(CultureInfo.InvariantCulture, $"{this.videoInformation}\n");
            }
            if (this.audioInformation != null)
            {
                stringBuilder.AppendFormat(CultureInfo.InvariantCulture, $"{this.audioInformation}\n");
            }
            if (this.applicationDataInformation != null)
            {
                stringBuilder.AppendFormat(CultureInfo.InvariantCulture, $"{this.applicationDataInformation}\n");
            }
            stringBuilder.Append("FPS - ");
            foreach (var key in this.majorFormatFps.Keys)
            {
                stringBuilder.AppendFormat(CultureInfo.InvariantCulture, $"{key}: {this.majorFormatFps[key]:F1}\t");
            }
            return stringBuilder.ToString();
        }

        public double? TryGetExpectedVideoFps()
        {
            // Null when no video details were captured; otherwise the FrameRate of those details.
            return this.videoInformation?.FrameRate;
        }
    }
}
