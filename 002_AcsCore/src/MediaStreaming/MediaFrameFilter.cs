/*
 * Requires a stream to begin with a media-type frame that declares every accepted format, then
 * forwards only frames whose major format is in the accepted list. If the first frame is not
 * MediaType, Write throws. Once a frame has passed the checks, receivedFirstFrame stays true and
 * the first-frame check is skipped from then on. Every media-type frame, not only the first, is
 * decoded and checked against acceptedFormats. Frames of formats that are not accepted are dropped
 * with a trace message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.MediaStreaming
{
    public class MediaFrameFilter : IWriteFilter<MediaFrame>
    {
        /// <summary>
        /// The list may include MajorFormat.MediaType. It is ignored when checking what the stream
        /// declares, but it decides whether media-type frames are forwarded.
        /// </summary>
        private readonly IList<MajorFormat> acceptedFormats;
        private readonly IAxisMediaTypeService axisMediaTypeService;
        private readonly ILog log = Log.Create();
        private IWriteFilter<MediaFrame> output;
        /// <summary>
        /// Set only after a frame passes both the first-frame check and the declaration check, so a
        /// rejected first frame leaves it false.
        /// </summary>
        private bool receivedFirstFrame;

        public MediaFrameFilter(IList<MajorFormat> acceptedFormats, IAxisMediaTypeService axisMediaTypeService)
        {
            this.acceptedFormats = acceptedFormats;
            this.axisMediaTypeService = axisMediaTypeService;
        }

        public IWriteFilter<MediaFrame> Output
        {
            get { return this.output; }
            set
            {
                if (this.output != null)
                {
                    throw new InvalidOperationException("Output filter already set.");
                }

                this.output = value;
            }
        }

        /// <summary>
        /// Unlike Stop and Write, Start checks for a missing output and throws
        /// InvalidOperationException.
        /// </summary>
        public void Start()
        {
            if (this.output == null)
            {
                throw new InvalidOperationException("Missing output filter.");
            }

            this.log.Debug(nameof(this.Start));
            this.output.Start();
        }

        public void Stop()
        {
            this.log.Debug(nameof(this.Stop));
            this.output.Stop();
        }

        public void Write(MediaFrame mediaItem)
        {
            this.log.Trace("Write: {0}", mediaItem);

            var isFirstFrameMediaType = this.FirstFrameIsMediaType(mediaItem);
            if (!isFirstFrameMediaType)
            {
                throw new GeneralMediaException($"MajorFormat of first frame must be {MajorFormat.MediaType}. Found {mediaItem.MajorFormat}");
            }

            if (mediaItem.MajorFormat == MajorFormat.MediaType)
            {
                var axisMediaTypes = this.axisMediaTypeService.GetMediaTypes(mediaItem);

                // Example: accepted [MediaType, Video, Audio] with declared types [Video] throws
                // because Audio is missing. Declaring extra formats beyond the accepted ones is
                // allowed.
                if (!this.acceptedFormats.Where(x => x != MajorFormat.MediaType).All(x => axisMediaTypes.Any(m => m.MajorFormat == x)))
                {
                    throw new GeneralMediaException("This stream should have " + string.Join(", ", this.acceptedFormats) + ".");
                }
            }

            this.receivedFirstFrame = true;
            // A media-type frame is forwarded only if MajorFormat.MediaType is itself in
            // acceptedFormats.
            if (this.acceptedFormats.Contains(mediaItem.MajorFormat))
            {
                this.output.Write(mediaItem);
            }
            else
            {
                this.log.Trace($"Discarding frame of type: {mediaItem.MajorFormat}");
            }
        }

        public FilterInfo GetFilterInfo()
        {
            return new FilterInfo(
                name: nameof(MediaFrameFilter),
                hashCode: this.GetHashCode(),
                new Dictionary<string, string> { { "acceptedFormats", string.Join(", ", this.acceptedFormats) } },
                this.Output.GetFilterInfo());
        }

        /// <summary>
        /// True once a frame has passed the checks, or when this frame is itself a media-type
        /// frame.
        /// </summary>
        private bool FirstFrameIsMediaType(MediaFrame mediaFrame)
        {
            return this.receivedFirstFrame || mediaFrame.MajorFormat == MajorFormat.MediaType;
        }
    }
}
