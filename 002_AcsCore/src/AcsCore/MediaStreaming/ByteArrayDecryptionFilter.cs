/*
 * Reads a stream of length-prefixed encrypted blocks from an input span filter and hands out the
 * decrypted bytes through a buffer-style Read. Each block is a 4-byte size, read with BitConverter
 * in the platform's byte order, followed by that many ciphertext bytes. The whole block is
 * decrypted with the AES service and key given at construction. A decrypted block that does not
 * fit the caller's buffer is held in dataArray, and later Read calls drain it before another block
 * is fetched. Input can be set only once, and Start must be called before reading.
 */
using System;
using Axis.Core.Contracts;
using Axis.Core.Logging;
using Axis.MediaStreaming;
using CA.Core.Security.Cryptography;

namespace AcsCore.MediaStreaming
{
    public class ByteArrayDecryptionFilter : IByteReadFilter
    {
        /// <summary>
        /// Width of the block size prefix, matching the four bytes BitConverter.ToUInt32 consumes.
        /// </summary>
        private const int IntSize = 4;
        private readonly IAesEncryptionService aesEncryptionService;
        private readonly EncryptionKey encryptionKey;
        private readonly ILog log = Log.Create();
        private IDataSpanReadFilter? input;
        /// <summary>
        /// Decrypted block still being drained; null means the next Read must fetch a new block
        /// from input, and dataArrayIndex is the offset of its first unreturned byte.
        /// </summary>
        private byte[]? dataArray;
        private uint dataArrayIndex;

        public ByteArrayDecryptionFilter(
            IAesEncryptionService aesEncryptionService,
            EncryptionKey encryptionKey)
        {
            encryptionKey.RequiresNotNull();
            this.log.Debug("Constructing");
            this.aesEncryptionService = aesEncryptionService;
            this.encryptionKey = encryptionKey;
        }

        public IDataSpanReadFilter Input
        {
            get => this.input!;
            set
            {
                value.RequiresNotNull();
                Asserter.Requires(this.input == null, "Input filter already set.");
                this.input = value;
            }
        }

        /// <summary>
        /// Bytes of the held block not yet returned; only meaningful while dataArray is non-null.
        /// </summary>
        private uint NumberAvailableBytes => (uint)this.dataArray!.Length - this.dataArrayIndex;

        public void Start()
        {
            Asserter.Requires(this.input != null, "Missing output filter.");
            this.log.Debug("Start");
            this.input!.Start();
            // Clears any block left from an earlier run so reading begins again at a size prefix.
            this.dataArray = null;
            this.dataArrayIndex = 0;
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            buffer.RequiresNotNull();
            (offset >= 0).Requires();
            (count >= 0).Requires();
            (offset + count <= buffer.Length).Requires();
            this.log.Trace($"Read request for {count} bytes");
            var returnValue = this.dataArray == null
                                  ? this.ReadWhenEmptyDataArray(buffer, offset, count)
                                  : this.ReadWhenAvailableDataArray(buffer, offset, count);
            this.log.Trace($"{returnValue} bytes were read");
            return returnValue;
        }

        byte[] IByteReadFilter.Read()
        {
            throw new NotSupportedException();
        }

        public FilterInfo GetFilterInfo()
        {
            return new FilterInfo(nameof(ByteArrayDecryptionFilter), this.GetHashCode(), this.Input.GetFilterInfo());
        }

        private int ReadWhenAvailableDataArray(byte[] buffer, int offset, int count)
        {
            // A Read never spans two blocks: with a 10-byte block and count 4, successive calls
            // return 4, 4 and then only the last 2, after which the block is dropped.
            if (count >= this.NumberAvailableBytes)
            {
                Array.Copy(this.dataArray!, this.dataArrayIndex, buffer, offset, this.NumberAvailableBytes);
                var numberAvailableBytes = this.NumberAvailableBytes;
                this.dataArray = null;
                this.dataArrayIndex = 0;
                return (int)numberAvailableBytes;
            }

            Array.Copy(this.dataArray!, this.dataArrayIndex, buffer, offset, count);
            this.dataArrayIndex += (uint)count;
            return count;
        }

        private int ReadWhenEmptyDataArray(byte[] buffer, int offset, int count)
        {
            // An empty prefix read is reported as 0 bytes read, with no block held.
            var intBytes = this.input!.Read(IntSize);
            if (intBytes.Length == 0)
            {
                return 0;
            }

            var size = BitConverter.ToUInt32(intBytes.ToByteArray(), 0);
            var encryptedDataSpan = this.input.Read(size);

            // A missing block body also yields 0, leaving dataArray null so the next call starts
            // again at a prefix.
            if (encryptedDataSpan.Length == 0)
            {
                return 0;
            }

            var decryptedData = this.aesEncryptionService.Decrypt(encryptedDataSpan.ToByteArray(), this.encryptionKey);
            this.log.Trace($"{decryptedData.Length} bytes were decrypted");

            var numberExtractedBytes = Math.Min(count, decryptedData.Length);
            Array.Copy(decryptedData, 0, buffer, offset, numberExtractedBytes);

            // When count equals the block length the whole block was copied, so nothing is kept.
            if (count < decryptedData.Length)
            {
                this.dataArray = decryptedData;
                this.dataArrayIndex = (uint)numberExtractedBytes;
            }
            else
            {
                this.dataArray = null;
                this.dataArrayIndex = 0;
            }

            return numberExtractedBytes;
        }
    }
}
