using System;
using System.Threading;
using System.Threading.Tasks;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;

namespace AcsCore.Export
{
    /// <summary>
    /// Writes media frames to an ASF file container.
    /// </summary>
    public class AsfContainerWriter : IMediaContainerWriter
    {
        private readonly IAxisMediaTypeService axisMediaTypeService;
        private readonly AxisExportAttributes asfAttributes;
        private readonly Asf.AsfDigitalSignatureAttributes digitalSignatureAttributes;

        /// <summary>
        /// Initializes a new instance of <see cref="AsfContainerWriter"/>.
        /// </summary>
        /// <param name="axisMediaTypeService">The media type service.</param>
        /// <param name="asfAttributes">The ASF stream attributes supplied to the ASF header object.</param>
        /// <param name="digitalSignatureAttributes">Optional digital signature attributes that is only required if the exported file needs to be signed.</param>
        public AsfContainerWriter(
            IAxisMediaTypeService axisMediaTypeService,
            AxisExportAttributes asfAttributes,
            Asf.AsfDigitalSignatureAttributes digitalSignatureAttributes = null)
        {
            this.axisMediaTypeService = axisMediaTypeService;
            this.asfAttributes = asfAttributes;
            this.digitalSignatureAttributes = digitalSignatureAttributes;
        }

        /// <inheritdoc/>
        public async Task WriteContainerAsync(string filePath, Func<IWriteFilter<MediaFrame>, CancellationToken, Task> downloadAction, CancellationToken ct)
        {
            // The signature attributes may be null, and they are passed on exactly as received.
            var asfWriter = new Asf.AsfWriter(axisMediaTypeService, filePath, asfAttributes, digitalSignatureAttributes);
            // Frames from the download action pass through this filter before reaching the ASF
            // writer, which receives them from its Output; the filter is built with the Ulaw and
            // LinearPcm subtypes.
            var mediaTypeConversionFilter = new MediaTypeConversionFilter(DirectShowMediaSubtype.Ulaw, DirectShowMediaSubtype.LinearPcm)
            {
                Output = asfWriter
            };
            // The download action drives the whole transfer, so this method finishes only when
            // that action finishes, and it gets the same token.
            await downloadAction(mediaTypeConversionFilter, ct);
        }
    }
}
