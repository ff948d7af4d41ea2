// Stand-in for Axis.Core.Logging (the maker's logging library, not available): loggers that write nothing until a
// console logger is enabled, then write each message at or above its level to the console.
using System.Diagnostics;
using System.Globalization;
using Axis.Core.Logging.Loggers;

namespace Axis.Core.Logging.Loggers
{
    public enum LogLevel
    {
        Trace,
        Debug,
        Info,
        Warning,
        Error,
    }

    public static class LogConfig
    {
        internal static LogLevel? ConsoleLevel { get; private set; }

        /// <summary>Writes every message at or above the level to the console, one compact line each.</summary>
        public static void EnableCompactConsoleLogger(LogLevel level) => ConsoleLevel = level;
    }
}

namespace Axis.Core.Logging
{
    public interface ILog
    {
        void Trace(object message);

        void Trace(string format, params object[] args);

        void Debug(string message = "", params object[] args);

        void Info(string message);

        void Warn(string format, params object[] args);

        void Error(string message);
    }

    public static class Log
    {
        /// <summary>A logger named after the class that creates it.</summary>
        public static ILog Create() => new Logger(new StackFrame(1).GetMethod()?.DeclaringType?.Name ?? "");

        public static void Debug(string message = "", params object[] args) => Write(LogLevel.Debug, "", message, args);

        public static void Debug(object message) => Write(LogLevel.Debug, "", message?.ToString() ?? "");

        public static void Trace(string message) => Write(LogLevel.Trace, "", message);

        public static void Warn(string format, params object[] args) => Write(LogLevel.Warning, "", format, args);

        internal static void Error(string message) => Write(LogLevel.Error, "", message);

        internal static void Write(LogLevel level, string source, string format, params object[] args)
        {
            if (LogConfig.ConsoleLevel is not { } enabledLevel || level < enabledLevel)
            {
                return;
            }

            var message = args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, args);
            Console.WriteLine(string.Create(CultureInfo.InvariantCulture, $"{DateTime.Now:HH:mm:ss.fff} {level} {source} {message}"));
        }

        private sealed class Logger : ILog
        {
            private readonly string source;

            public Logger(string source)
            {
                this.source = source;
            }

            public void Trace(object message) => Write(LogLevel.Trace, source, message?.ToString() ?? "");

            public void Trace(string format, params object[] args) => Write(LogLevel.Trace, source, format, args);

            public void Debug(string message = "", params object[] args) => Write(LogLevel.Debug, source, message, args);

            public void Info(string message) => Write(LogLevel.Info, source, message);

            public void Warn(string format, params object[] args) => Write(LogLevel.Warning, source, format, args);

            public void Error(string message) => Write(LogLevel.Error, source, message);
        }
    }

    public static class ExceptionExtensions
    {
        /// <summary>False for the exceptions a process cannot go on after.</summary>
        public static bool IsNotFatal(this Exception exception) =>
            exception is not (OutOfMemoryException or StackOverflowException or AccessViolationException or ThreadInterruptedException);
    }
}
