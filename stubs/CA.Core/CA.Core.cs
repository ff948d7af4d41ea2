// Stand-in for CA.Core (the maker's common library, not available): date formatting, the time source, AES
// encryption and the unhandled-exception listeners the project's code uses.
// AesEncryptionService hands on to System.Security.Cryptography's AES in GCM mode. Its output (what Encrypt returns
// and Decrypt takes) is its own format: a 12-byte random nonce, the 16-byte authentication tag, then the ciphertext
// (as long as the plaintext). Decrypting with another key, or data that was altered or cut short, throws a
// CryptographicException.
namespace CA.Core.Extensions.System
{
    public static class DateTimeExtensions
    {
        /// <summary>The time to the tick, with its kind: 2024-01-02T03:04:05.0000000 (Utc).</summary>
        public static string ToDetailedString(this global::System.DateTime time) =>
            time.ToString("yyyy-MM-dd'T'HH:mm:ss.fffffff", global::System.Globalization.CultureInfo.InvariantCulture) + " (" + time.Kind + ")";
    }
}

namespace CA.Core.Time
{
    public interface ITimeSource
    {
        DateTime UtcNow { get; }
    }
}

namespace CA.Core.Security.Cryptography
{
    using global::System.Security.Cryptography;

    /// <summary>An AES key: 16, 24 or 32 bytes.</summary>
    public class EncryptionKey
    {
        public EncryptionKey(byte[] key)
        {
            ArgumentNullException.ThrowIfNull(key);
            if (key.Length is not (16 or 24 or 32))
            {
                throw new ArgumentException("An AES key is 16, 24 or 32 bytes long.", nameof(key));
            }

            Key = (byte[])key.Clone();
        }

        internal byte[] Key { get; }
    }

    public interface IAesEncryptionService
    {
        byte[] Encrypt(byte[] data, int index, int length, EncryptionKey key);

        byte[] Decrypt(byte[] data, EncryptionKey key);
    }

    /// <summary>AES-GCM: nonce + tag + ciphertext (see the top of this file).</summary>
    public sealed class AesEncryptionService : IAesEncryptionService
    {
        private const int NonceSize = 12;
        private const int TagSize = 16;

        public byte[] Encrypt(byte[] data, int index, int length, EncryptionKey key)
        {
            ArgumentNullException.ThrowIfNull(key);
            var plaintext = new ReadOnlySpan<byte>(data, index, length);
            var result = new byte[NonceSize + TagSize + length];
            var nonce = result.AsSpan(0, NonceSize);
            RandomNumberGenerator.Fill(nonce);
            using var aes = new AesGcm(key.Key, TagSize);
            aes.Encrypt(nonce, plaintext, result.AsSpan(NonceSize + TagSize), result.AsSpan(NonceSize, TagSize));
            return result;
        }

        public byte[] Decrypt(byte[] data, EncryptionKey key)
        {
            ArgumentNullException.ThrowIfNull(data);
            ArgumentNullException.ThrowIfNull(key);
            if (data.Length < NonceSize + TagSize)
            {
                throw new CryptographicException("The encrypted data is too short.");
            }

            var result = new byte[data.Length - NonceSize - TagSize];
            using var aes = new AesGcm(key.Key, TagSize);
            aes.Decrypt(data.AsSpan(0, NonceSize), data.AsSpan(NonceSize + TagSize), data.AsSpan(NonceSize, TagSize), result);
            return result;
        }
    }
}

namespace CA.Core.Diagnostics
{
    using Axis.Core.Logging;

    public static class ExceptionHandler
    {
        private static int activated;

        /// <summary>Logs every exception that nothing else handles: unhandled ones and unobserved task faults.</summary>
        public static void ActivateExceptionListeners()
        {
            if (Interlocked.Exchange(ref activated, 1) == 1)
            {
                return;
            }

            AppDomain.CurrentDomain.UnhandledException += (_, e) => Log.Error($"Unhandled exception: {e.ExceptionObject}");
            TaskScheduler.UnobservedTaskException += (_, e) => Log.Error($"Unobserved task exception: {e.Exception}");
        }
    }
}
