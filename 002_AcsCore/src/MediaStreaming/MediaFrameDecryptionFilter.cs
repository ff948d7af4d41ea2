/*
 * Decrypts the payload of each non-media-type frame with the AES service and key passed to the
 * constructor. It then writes a new frame downstream that carries the plaintext together with the
 * original format, frame type, preroll, start time and signature validity. Media-type frames are
 * forwarded as they are. Start and Stop are passed straight to the output. A
 * CryptographicException raised while decrypting or while writing downstream is rethrown as
 * GeneralMediaException.
 */
using Axis.Core.Logging;
using Axis.MediaStreaming;

namespace AcsCore.MediaStreaming
{
    public class MediaFrameDecryptionFilter : IWriteFilter<MediaFrame>
    {
        private readonly CA.Core.Security.Cryptography.IAesEncryptionService aesEncryptionService;
        private readonly CA.Core.Security.Cryptography.EncryptionKey decryptionKey;
        private readonly ILog log = Log.Create();
        private IWriteFilter<MediaFrame> output;

        public MediaFrameDecryptionFilter(CA.Core.Security.Cryptography.IAesEncryptionService aesEncryptionService,
            CA.Core.Security.Cryptography.EncryptionKey decryptionKey)
        {
            this.log.Debug("Constructing");
            this.aesEncryptionService = aesEncryptionService;
            this.decryptionKey = decryptionKey;
        }

        /// <summary>
        /// Output can be assigned only once and only with a non-null value; a second assignment
        /// fails the assertion.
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

            try
            {
                // Media-type frames are forwarded without being decrypted.
                if (mediaItem.MajorFormat == MajorFormat.MediaType)
                {
                    this.output.Write(mediaItem);
                    return;
                }

                var encryptedData = mediaItem.GetData();

                var decryptedData = this.aesEncryptionService.Decrypt(encryptedData, this.decryptionKey);

                // The rebuilt frame keeps all the input frame's metadata, including
                // DigitalSignatureValidity; only the data is replaced.
                this.output.Write(new MediaFrame(
                    mediaItem.MajorFormat,
                    mediaItem.FrameType,
                    mediaItem.PreRoll,
                    mediaItem.StartTime,
                    decryptedData,
                    mediaItem.DigitalSignatureValidity));
            }
            catch (System.Security.Cryptography.CryptographicException ex)
            {
                throw new Axis.MediaStreaming.MediaExceptions.GeneralMediaException("Error while decrypting", ex);
            }
        }

        /// <summary>
        /// Nests the downstream filter's info under this filter's name and hash code, so Output
        /// must already be set.
        /// </summary>
        public FilterInfo GetFilterInfo()
        {
            return new FilterInfo(
                name: nameof(MediaFrameDecryptionFilter),
                hashCode: this.GetHashCode(),
                this.Output.GetFilterInfo());
        }
    }
}
