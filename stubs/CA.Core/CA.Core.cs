// Stand-in for CA.Core (the maker's common library, not available): date formatting, the time source, AES
// encryption and the unhandled-exception listeners the project's code uses.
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
    public class EncryptionKey
    {
    }

    public interface IAesEncryptionService
    {
        byte[] Encrypt(byte[] data, int index, int length, EncryptionKey key);

        byte[] Decrypt(byte[] data, EncryptionKey key);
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
