/*
 * Encrypts the payload of each non-media-type frame with the AES service and key passed to the
 * constructor. It writes a new frame downstream with the ciphertext and the original format, frame
 * type, preroll and start time. When the key is null, every frame passes through unchanged.
 * Media-type frames are not encrypted. Start and Stop are passed straight to the output.
 */
using Axis.Core.Logging;
using Axis.MediaStreaming;

namespace AcsCore.MediaStreaming
{
    using System.Linq;

    public class MediaFrameEncryptionFilter : IWriteFilter<MediaFrame>
    {
        private readonly CA.Core.Security.Cryptography.EncryptionKey encryptionKey;
        private readonly ILog log = Log.Create();
        private IWriteFilter<MediaFrame> output;
        private readonly CA.Core.Security.Cryptography.IAesEncryptionService aesEncryptionService;

        public MediaFrameEncryptionFilter(CA.Core.Security.Cryptography.IAesEncryptionService aesEncryptionService,
            CA.Core.Security.Cryptography.EncryptionKey encryptionKey)
        {
            this.log.Debug("Constructing");
            this.aesEncryptionService = aesEncryptionService;
            this.encryptionKey = encryptionKey;
        }

        /// <summary>
        /// Output can be assigned only once and only with a non-null value.
        /// </summary>
        public IWriteFilter<MediaFrame> Output
        {
            get { return this.output; }
            set
            {
                Axis.Core.Contracts.Parameter.RequiresNotNull(value, nameof(this.Output));
                Axis.Core.Contracts.Asserter.Requires(this.output == null, "Output filter already set.", nameof(this.Output));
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
            Axis.Core.Contracts.Parameter.RequiresNotNull(mediaItem, nameof(this.Write));
            Axis.Core.Contracts.Asserter.Requires(this.output != null, "Output has not been set.", nameof(this.Write));
            this.log.Trace(mediaItem);

            // A null key turns encryption off. This check runs before the media-type check, and
            // both paths forward the original frame object.
            if (this.encryptionKey == null)
            {
                this.output.Write(mediaItem);
                return;
            }

            if (mediaItem.MajorFormat == MajorFormat.MediaType)
            {
                this.output.Write(mediaItem);
                return;
            }

            byte[] encryptedMediaData = null;
            // WriteTo supplies the underlying buffer with an offset and length. A buffer that is
            // not already a byte array is copied to one first, and the offset and length are
            // narrowed to int for the service.
            mediaItem.Data.ToByteArraySpan().WriteTo((data, index, length) =>
            {
                encryptedMediaData = this.aesEncryptionService.Encrypt(
                     data as byte[] ?? data.ToArray(),
                    (int)index,
                    (int)length,
                    this.encryptionKey);
            });

            // The metadata is copied from the input frame; only the data is replaced by the
            // ciphertext.
            this.output.Write(new MediaFrame(
                mediaItem.MajorFormat,
                mediaItem.FrameType,
                mediaItem.PreRoll,
                mediaItem.StartTime,
                encryptedMediaData));
        }

        /// <summary>
        /// Nests the downstream filter's info under this filter's name and hash code, so Output
        /// must already be set.
        /// </summary>
        public FilterInfo GetFilterInfo()
        {
            return new FilterInfo(
                name: nameof(MediaFrameEncryptionFilter),
                hashCode: this.GetHashCode(),
                this.Output.GetFilterInfo());
        }
    }
}
