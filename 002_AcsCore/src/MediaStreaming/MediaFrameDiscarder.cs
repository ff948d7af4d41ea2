/*
 * Can drop audio frames, application-data frames or both, and rewrites media-type frames so they
 * list only the formats that remain. A media-type frame is decoded through IAxisMediaTypeService,
 * filtered down to video plus the formats that are kept, and re-encoded as a new frame. Frames of
 * any other format, video included, are forwarded unchanged. The two discard flags are fixed at
 * construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Axis.Core.Logging;
using Axis.MediaStreaming;

namespace AcsCore.MediaStreaming
{
    public class MediaFrameDiscarder : IWriteFilter<MediaFrame>
    {
        private readonly IAxisMediaTypeService axisMediaTypeService;
        private readonly bool discardAudio;
        private readonly bool discardApplicationData;
        private readonly ILog log = Log.Create();
        private IWriteFilter<MediaFrame> output;

        public MediaFrameDiscarder(
            IAxisMediaTypeService axisMediaTypeService,
            bool discardAudio,
            bool discardApplicationData)
        {
            this.discardAudio = discardAudio;
            this.discardApplicationData = discardApplicationData;
            this.axisMediaTypeService = axisMediaTypeService;

            this.log.Debug("Discarding audio: {0}", discardAudio);
            this.log.Debug("Discarding application data: {0}", discardApplicationData);
        }

        /// <summary>
        /// Output can be assigned only once, but a null value is not rejected here.
        /// </summary>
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

        public void Start()
        {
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

            // Media-type frames are always forwarded, rebuilt so they no longer declare the
            // discarded formats.
            if (mediaItem.MajorFormat == MajorFormat.MediaType)
            {
                this.output.Write(this.GetFilteredMediaTypeFrame(mediaItem));
                return;
            }
            else if (this.discardAudio && mediaItem.MajorFormat == MajorFormat.Audio)
            {
                return;
            }
            else if (this.discardApplicationData && mediaItem.MajorFormat == MajorFormat.ApplicationData)
            {
                return;
            }

            this.output.Write(mediaItem);
        }

        /// <summary>
        /// Reports both discard flags as string properties, for example "True", and nests the
        /// downstream filter's info.
        /// </summary>
        public FilterInfo GetFilterInfo()
        {
            return new FilterInfo(
                name: nameof(MediaFrameDiscarder),
                hashCode: this.GetHashCode(),
                new Dictionary<string, string> {
                    { "discardAudio", $"{this.discardAudio}" },
                    { "discardApplicationData", $"{this.discardApplicationData}" } },
                this.Output.GetFilterInfo());
        }

        /// <summary>
        /// Decodes the media types from the frame, keeps the allowed ones and asks the service to
        /// build a new media-type frame from them.
        /// </summary>
        private MediaFrame GetFilteredMediaTypeFrame(MediaFrame originalMediaTypeFrame)
        {
            var originalMediaTypes = this.axisMediaTypeService.GetMediaTypes(originalMediaTypeFrame);
            var filteredMediaTypes = this.GetAllowedMediaTypes(originalMediaTypes);
            return this.axisMediaTypeService.CreateMediaTypeFrame(filteredMediaTypes);
        }

        /// <summary>
        /// The result lists video first, then audio, then application data, whatever the input
        /// order; types of any other major format are dropped. Example: input [Audio A, Video V,
        /// AppData D] with discardAudio set gives [V, D].
        /// </summary>
        private List<AxisMediaType> GetAllowedMediaTypes(IReadOnlyList<AxisMediaType> mediaTypes)
        {
            var filteredMediaTypes = new List<AxisMediaType>();

            filteredMediaTypes.AddRange(mediaTypes.Where(type => type.MajorFormat == MajorFormat.Video));
            if (!this.discardAudio)
            {
                filteredMediaTypes.AddRange(mediaTypes.Where(type => type.MajorFormat == MajorFormat.Audio));
            }

            if (!this.discardApplicationData)
            {
                filteredMediaTypes.AddRange(mediaTypes.Where(type => type.MajorFormat == MajorFormat.ApplicationData));
            }

            return filteredMediaTypes;
        }

    }
}
