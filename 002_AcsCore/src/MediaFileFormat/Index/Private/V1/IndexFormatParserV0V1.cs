/*
 * Reads a binary media index built as a chain of sections, each with a header giving its time
 * range, a dirty flag and the offset of its fixed-size frame headers. Initialize follows the chain
 * from the stream's current position, reads the first frame header as the media type header, then
 * rewinds to it. Read returns frame headers in order and moves to the next section when a clean
 * section's stop time is reached. Seek picks the section covering a time and scans forward for
 * sync points, remembering the latest one per major format so a later forward seek in the same
 * section can resume there. Read, Seek, StartTime and StopTime rely on state that only Initialize
 * sets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;
using JetBrains.Annotations;

namespace AcsCore.MediaFileFormat.Index.Private.V1
{
    /// <summary>
    /// Supports index version 0 (0x00000000) and 1 (0x00000001)
    /// </summary>
    internal class IndexFormatParserV0V1 : IIndexFormatParser
    {
        /// <summary>
        /// Header sizes in bytes: 8 for ticks, 4 for the format, 1 for the sync flag and 8 for the
        /// index make 21. Version 1 adds a 4-byte media size, making 25.
        /// </summary>
        private const long FrameHeaderSizeV0 = 21;
        private const long FrameHeaderSizeV1 = 25;

        private readonly BinaryReader reader;
        private IReadOnlyList<IndexSectionHeader> allSectionHeaders;
        private IndexSectionHeader currentSectionHeader;
        /// <summary>
        /// Tracks the stream position by adding the header size on each read instead of reading it
        /// back from the stream. GoTo keeps it equal to the stream's position.
        /// </summary>
        private long position;
        private bool isInitialized;

        /// <summary>
        /// Holds the latest sync-point header seen for each major format in the current scan. It is
        /// cleared when a scan starts and when reading moves to another section.
        /// </summary>
        private readonly Dictionary<MajorFormat, IndexFrameHeader> lastKnownGopPosition =
            new Dictionary<MajorFormat, IndexFrameHeader>();

        /// <summary>
        /// Initializes a new instance of <see cref="IndexFormatParserV0V1"/>.
        /// </summary>
        /// <param name="reader">The binary reader.</param>
        /// <param name="version">The version of the index format which is supported.</param>
        public IndexFormatParserV0V1(BinaryReader reader, uint version)
        {
            this.reader = reader;
            FormatVersion = version;
            // Initialize reads the first section offset from wherever the stream stands at that
            // point.
            position = reader.BaseStream.Position;
        }

        /// <inheritdoc />
        public uint[] SupportedFormatVersions => new uint[] { 0, 1 };

        /// <inheritdoc />
        public uint FormatVersion { get; }

        /// <inheritdoc />
        public DateTime StartTime => allSectionHeaders.First().StartTime;

        /// <inheritdoc />
        public DateTime? StopTime
        {
            get
            {
                // A dirty last section gives no stop time, and only a clean one reports its
                // StopTime.
                var lastSection = allSectionHeaders.Last();

                if (!lastSection.IsDirty)
                {
                    return lastSection.StopTime;
                }

                return null;
            }
        }

        /// <inheritdoc />
        public IndexFrameHeader MediaTypeIndexHeader { get; private set; }

        /// <inheritdoc />
        public void Initialize()
        {
            // Repeat calls are no-ops, so the section list and the media type header are built
            // only once.
            if (isInitialized)
            {
                return;
            }

            var allSectionHeaders = new List<IndexSectionHeader>();

            long nextOffset = reader.ReadInt64();
            // The chain ends at a zero or negative offset. For example, offsets 8, then 512, then
            // 0 read two section headers.
            while (nextOffset > 0)
            {
                GoTo(nextOffset);
                var sectionHeader = new IndexSectionHeader();
                sectionHeader.Read(reader, FormatVersion);
                allSectionHeaders.Add(sectionHeader);
                nextOffset = sectionHeader.NextSectionOffset;
            }

            // A chain with no sections throws here, so every later use of the section list has at
            // least one entry.
            if (allSectionHeaders.Count == 0)
            {
                throw new ParseMediaException("Index file was empty");
            }

            this.allSectionHeaders = allSectionHeaders;
            currentSectionHeader = allSectionHeaders.First();

            // The first frame header of the first section becomes the media type header. The
            // stream is then moved back so the first Read returns that same header again.
            GoTo(currentSectionHeader.FrameHeadersOffset);
            isInitialized = true;
            MediaTypeIndexHeader = InternalRead();
            GoTo(currentSectionHeader.FrameHeadersOffset);
        }

        /// <inheritdoc />
        public bool Seek(DateTime time, StartPosition startPosition, MajorFormat[] formatsToInclude)
        {
            // Find the section header by time
            IndexSectionHeader section = TryFindSectionHeaderForTime(time);

            // If a section was found then switch to it. However, if we are already inside the correct section and
            // if the frame header was not found, then a seek has already been executed internally and we don't need
            // to change section header. Doing so would cause an additional seek.
            if (section != null)
            {
                // In the same section, if a remembered sync point lies before the target time, the
                // scan resumes at that header's own start instead of the section start. Otherwise
                // the stream jumps to the found section's first frame header.
                if (section == currentSectionHeader &&
                    TryGetLatestKnownGopFrameHeader(formatsToInclude, out var latestKnownFrameHeader) &&
                    time > latestKnownFrameHeader.Time)
                {
                    GoTo(latestKnownFrameHeader.PreviousFrameOffset);
                }
                else
                {
                    SetCurrentSectionHeader(section);
                }
            }

            // Failed to find the correct section so there is no point in trying to find a matching frame header
            if (time < currentSectionHeader.StartTime ||
                (time > currentSectionHeader.StopTime && !currentSectionHeader.IsDirty))
            {
                // The range check uses whichever section is current, which stays the previous one
                // when no section covers the time. A dirty section has no upper bound, so only its
                // start limits the search.
                Log.Debug(
                    $"The search time {time:O} was outside the section interval (dirty = {currentSectionHeader.IsDirty}) {currentSectionHeader.StartTime:O} - {currentSectionHeader.StopTime:O}");
                return false;
            }

            // Each scan rebuilds the remembered sync points from scratch.
            lastKnownGopPosition.Clear();

            IndexFrameHeader bestHeader = null;
            bool reachedTargetTime = false;
            bool includeVideo = formatsToInclude.Contains(MajorFormat.VIDEO);

            try
            {
                // The loop ends only by returning, or by an exception from Read such as the
                // ParseMediaException raised at the end of the data.
                while (true)
                {
                    IndexFrameHeader indexFrameHeader = Read();

                    // Headers of excluded formats are skipped entirely: they never count as sync
                    // points and never mark the target time as reached.
                    if (!formatsToInclude.Contains(indexFrameHeader.MajorFormat))
                    {
                        continue;
                    }

                    if (indexFrameHeader.IsSyncPoint)
                    {
                        lastKnownGopPosition[indexFrameHeader.MajorFormat] = indexFrameHeader;

                        // For start positions other than BeforeOrAtStartTime, the target was
                        // passed earlier, so the stream goes back to the start of this first later
                        // sync point and the next Read returns it.
                        if (reachedTargetTime)
                        {
                            GoTo(indexFrameHeader.PreviousFrameOffset);
                            return true;
                        }

                        // If there is no best header and the new header is after the search time, the search fails.
                        // Otherwise the latest sync point at or before the search time becomes the best header.
                        // If video is included, only video sync points are accepted as best header.
                        if (bestHeader == null && indexFrameHeader.Time > time)
                        {
                            Log.Trace("Found first frame header with time after search time");
                            return false;
                        }

                        if (indexFrameHeader.Time <= time)
                        {
                            if (includeVideo)
                            {
                                if (indexFrameHeader.MajorFormat == MajorFormat.VIDEO)
                                {
                                    bestHeader = indexFrameHeader;
                                }
                            }
                            else
                            {
                                bestHeader = indexFrameHeader;
                            }
                        }
                    }

                    // Example with BeforeOrAtStartTime and video included, seeking 10.5 s: video
                    // sync points at 8 s and 10 s become the best header in turn, and the first
                    // header at or after 10.5 s sends the stream back to the 10 s sync point. With
                    // no best header, the stream goes back to the current header itself.
                    if (indexFrameHeader.Time >= time)
                    {
                        switch (startPosition)
                        {
                            case StartPosition.BeforeOrAtStartTime:
                                GoTo(bestHeader?.PreviousFrameOffset ?? indexFrameHeader.PreviousFrameOffset);
                                return true;
                            default:
                                reachedTargetTime = true;
                                break;
                        }
                    }
                }
            }
            catch (Exception ex) when (ex.IsNotFatal())
            {
                // Failures that pass the IsNotFatal filter are logged with the section range and
                // rethrown unchanged.
                Log.Debug(
                    $"Failed to seek for time {time:O} in section interval (dirty = {currentSectionHeader.IsDirty}) {currentSectionHeader.StartTime:O} - {currentSectionHeader.StopTime:O}");
                throw;
            }
        }

        /// <inheritdoc />
        public IndexFrameHeader Read()
        {
            return InternalRead();
        }

        /// <summary>
        /// Picks the remembered sync point with the latest time among the requested formats, and on
        /// a tie keeps the format that comes earlier in the array. Returns false when none of the
        /// formats has one.
        /// </summary>
        private bool TryGetLatestKnownGopFrameHeader(MajorFormat[] formats,
            out IndexFrameHeader latestKnownFrameHeader)
        {
            IndexFrameHeader bestFrameHeader = null;

            foreach (var format in formats)
            {
                if (!lastKnownGopPosition.TryGetValue(format, out var indexFrameHeader))
                {
                    continue;
                }

                if (bestFrameHeader == null)
                {
                    bestFrameHeader = indexFrameHeader;
                    continue;
                }

                bestFrameHeader = indexFrameHeader.Time > bestFrameHeader.Time ? indexFrameHeader : bestFrameHeader;
            }

            latestKnownFrameHeader = bestFrameHeader;
            return bestFrameHeader != null;
        }

        private IndexFrameHeader InternalRead()
        {
            try
            {
                // Fields on disk come in this order: ticks, major format, sync flag, media size
                // (version 1 only), index. The version must equal exactly 1 to use that layout,
                // and any other value is read with the version 0 layout.
                DateTime timestamp = ReadHeaderTimestamp(reader);
                MajorFormat majorFormat = (MajorFormat)reader.ReadInt32();
                bool isSyncPoint = reader.ReadBoolean(); // GOP for video, packet for audio
                uint mediaSize = 0;
                if (FormatVersion == 0x00000001)
                {
                    mediaSize = reader.ReadUInt32();
                }

                long index = reader.ReadInt64();

                if (FormatVersion == 0x00000001)
                {
                    position += FrameHeaderSizeV1;
                }
                else
                {
                    position += FrameHeaderSizeV0;
                }

                // position now points just past this header. A version 1 header read at 1000 gives
                // NextFrameOffset 1025 and PreviousFrameOffset 1000, which is the header's own
                // start.
                long frameEndPosition = position;

                // When a clean section's stop time is reached, the stream moves to the next
                // section before this header is returned, so the following Read continues there.
                if (timestamp == currentSectionHeader.StopTime && !currentSectionHeader.IsDirty)
                {
                    MoveToNextSectionHeader();
                }

                return new IndexFrameHeader
                {
                    Index = index,
                    IsSyncPoint = isSyncPoint,
                    MajorFormat = majorFormat,
                    MediaSize = mediaSize,
                    NextFrameOffset = frameEndPosition,
                    PreviousFrameOffset = frameEndPosition - (FormatVersion == 0x00000001 ? FrameHeaderSizeV1 : FrameHeaderSizeV0),
                    Time = timestamp,
                };
            }
            catch (IOException ex)
            {
                // Running out of data raises EndOfStreamException, which is an IOException, and it
                // is rethrown as ParseMediaException. A TimeMediaException from the timestamp
                // check passes through unchanged.
                throw new ParseMediaException("Could not read index frame header.", ex);
            }
        }

        private void GoTo(long position)
        {
            // Moves the stream and the tracked position together. InternalRead relies on the two
            // agreeing when it computes header offsets.
            reader.BaseStream.Position = position;
            this.position = position;
        }

        private void MoveToNextSectionHeader()
        {
            // A dirty section is open-ended, so reading stays in it.
            if (currentSectionHeader.IsDirty)
            {
                return;
            }

            lastKnownGopPosition.Clear();

            // The next section is the first in file order whose start lies strictly after the
            // current stop time. If there is none, reading continues where the stream is.
            var newSection = allSectionHeaders
                .FirstOrDefault(header => header.StartTime > currentSectionHeader.StopTime);

            if (newSection != null)
            {
                SetCurrentSectionHeader(newSection);
            }
        }

        private void SetCurrentSectionHeader([NotNull] IndexSectionHeader nextSectionHeader)
        {
            GoTo(nextSectionHeader.FrameHeadersOffset);
            currentSectionHeader = nextSectionHeader;
        }

        [CanBeNull]
        private IndexSectionHeader TryFindSectionHeaderForTime(DateTime time)
        {
            // Returns the first section in file order whose range holds the time. A dirty section
            // matches any time at or after its start, and the result is null when no section
            // matches.
            return allSectionHeaders.FirstOrDefault(header =>
                time >= header.StartTime && (time <= header.StopTime || header.IsDirty));
        }

        private static DateTime ReadHeaderTimestamp(BinaryReader reader)
        {
            long ticks = reader.ReadInt64();
            // Ticks outside DateTime's valid range throw TimeMediaException. InternalRead does not
            // wrap it, because it only catches IOException.
            if (ticks > DateTime.MaxValue.Ticks || ticks < DateTime.MinValue.Ticks)
            {
                throw new TimeMediaException($"Invalid timestamp in index frame header. Value = '{ticks}'");
            }

            return new DateTime(ticks);
        }
    }
}
