/*
 * Encrypts outgoing byte data chunk by chunk and writes each result to the output filter as a
 * 4-byte length from BitConverter followed by the ciphertext, the framing
 * ByteArrayDecryptionFilter reads back. DataSpan writes are routed through the ByteArraySpan
 * overload. Start and Stop only log and are not forwarded to the output.
 */
using System;
using System.Linq;
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using Axis.MediaStreaming.MediaExceptions;
using CA.Core.Security.Cryptography;

namespace AcsCore.MediaStreaming
{
    public class ByteArrayEncryptionFilter :
        IWriteFilter<ByteArraySpan>,
        IWriteFilter<DataSpan>
    {
        private readonly IAesEncryptionService aesEncryptionService;
        private readonly EncryptionKey encryptionKey;
        private readonly ILog log = Log.Create();
        private IWriteFilter<ByteArraySpan>? output;

        public ByteArrayEncryptionFilter(
            IAesEncryptionService aesEncryptionService,
            EncryptionKey encryptionKey)
        {
            encryptionKey.RequiresNotNull();
            this.log.Debug("Constructing");
            this.aesEncryptionService = aesEncryptionService;
            this.encryptionKey = encryptionKey;
        }

        public IWriteFilter<ByteArraySpan> Output
        {
            get => this.output!;
            set
            {
                value.RequiresNotNull();
                Asserter.Requires(this.output == null, "Output filter already set.");
                this.output = value;
            }
        }

        public void Start()
        {
            this.log.Debug("Start");
        }

        public void Stop()
        {
            this.log.Debug("Stop");
        }

        public void Write(ByteArraySpan mediaItem)
        {
            this.log.Trace($"{mediaItem.Length} bytes");
            // Each piece WriteTo hands the callback is encrypted on its own, so one ByteArraySpan
            // may yield several framed blocks.
            mediaItem.WriteTo((data, index, length) =>
                    {
                        try
                        {
                            // Data already typed as a byte array is passed as is; anything else
                            // goes through ToArray first.
                            var encryptedData = this.aesEncryptionService.Encrypt(data as byte[] ?? data.ToArray(), (int)index, (int)length, this.encryptionKey);
                            var sizeBytes = BitConverter.GetBytes(encryptedData.Length);
                            // The size prefix must be written before the ciphertext so the reader
                            // knows how many bytes to take.
                            this.output!.Write(sizeBytes);
                            this.output!.Write(encryptedData);
                        }
                        catch (Exception exception) when (exception.IsNotFatal())
                        {
                            // Non-fatal failures from encryption or the output surface as
                            // GeneralMediaException; fatal ones propagate unwrapped.
                            throw new GeneralMediaException("Could not write data to stream.", exception);
                        }
                    });
        }

        public void Write(DataSpan mediaItem)
        {
            mediaItem.WriteTo(new Action<ByteArraySpan>(this.Write));
        }

        public FilterInfo GetFilterInfo()
        {
            return new FilterInfo(nameof(ByteArrayEncryptionFilter), this.GetHashCode(), this.Output.GetFilterInfo());
        }
    }
}
