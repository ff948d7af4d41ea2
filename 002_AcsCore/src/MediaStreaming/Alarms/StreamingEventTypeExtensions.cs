using AcsCore.Properties;

using Axis;
using Axis.Core.Logging;
using Axis.MediaStreaming;

using CA.Core.Extensions.System;
using GS.Core;

using JetBrains.Annotations;

using System;
using System.Linq;
using System.Reflection;

namespace AcsCore.MediaStreaming.Alarms
{
    public static class StreamingEventTypeExtensions
    {
        const string StreamingEventTypeAsLabel = nameof(StreamingEventType);

        /// <summary>
        /// Gets the extended message associated with the <see cref="StreamingEventType"/>. May be empty.
        /// </summary>
        public static string GetEventTypeExtendedMessage(this StreamingEventType value)
        {
            // Skipped types return before the ignore check, so they never log the warning.
            if (value.SkipExtendedMessage())
            {
                return string.Empty;
            }

            if (value.AlwaysIgnoreSendEvent())
            {
                Log.Warn($"Stream alarm type '{value}' should not send an alarm");
                return string.Empty;
            }

            // Empty when the value has no resource attribute or the resource string is null.
            return value.GetEventTypeResourceAttribute()?.GetResourceString() ?? string.Empty;
        }

        /// <summary>
        /// Gets the StreamingEventTypeResourceAttribute for the given StreamingEventType value.
        /// </summary>
        /// <param name="value">The StreamingEventType value.</param>
        /// <returns>The StreamingEventTypeResourceAttribute for the StreamingEventType value or null if not found.</returns>
        [CanBeNull]
        public static StreamingEventTypeResourceAttribute GetEventTypeResourceAttribute(this StreamingEventType value)
        {
            // The field is looked up by name. A value with no named member, such as a cast number,
            // has no field and gives null.
            FieldInfo field = typeof(StreamingEventType).GetField(value.ToString());
            return field?.GetCustomAttribute<StreamingEventTypeResourceAttribute>();
        }

        /// <summary>
        /// Returns a value indicating whether the specified value is exception kind associated with a regular streaming flow.
        /// </summary>
        public static bool IsExceptionType(this StreamingEventType value)
        {
            var field = typeof(StreamingEventType).GetField(value.ToString());
            // An undefined value has no field, so this call throws NullReferenceException.
            return field.GetCustomAttribute<StreamingEventTypeExceptionAttribute>() != null;
        }

        /// <summary>
        /// Returns a value indicating whether the specified value is warning kind associated with streaming.
        /// </summary>
        public static bool IsWarningType(this StreamingEventType value)
        {
            var field = typeof(StreamingEventType).GetField(value.ToString());
            return field.GetCustomAttribute<StreamingEventTypeWarningAttribute>() != null;
        }

        /// <summary>
        /// Gets the streaming event type corresponding to a media exception.
        /// </summary>
        /// <param name="mediaException">The media exception.</param>
        /// <returns>Matching StreamingEventType.</returns>
        /// <exception cref="ArgumentException">Thrown when StreamingEventType is missing for <paramref name="mediaException"/>.</exception>
        public static StreamingEventType GetStreamingEventType([NotNull] this MediaException mediaException)
        {
            return GetStreamingEventType(mediaException.GetType());
        }

        /// <summary>
        /// Gets the streaming event type corresponding to a media exception.
        /// </summary>
        /// <param name="mediaExceptionType">The type of media exception.</param>
        /// <returns>Matching StreamingEventType.</returns>
        /// <exception cref="ArgumentException">Thrown when StreamingEventType is missing for <paramref name="mediaExceptionType"/>.</exception>
        public static StreamingEventType GetStreamingEventType([NotNull] Type mediaExceptionType)
        {
            var fields = typeof(StreamingEventType).GetFields();
            // Matches the exact exception type only, not its base types. If two members name the
            // same type, SingleOrDefault throws InvalidOperationException.
            var field = fields.SingleOrDefault(fi => fi.GetCustomAttribute<StreamingEventTypeExceptionAttribute>()?.ExceptionType == mediaExceptionType);
            // GetFields also returns the enum's value__ field, which carries no attribute and so
            // never matches.
            if (field != null && Enum.TryParse(field.Name, out StreamingEventType streamingEventType))
            {
                return streamingEventType;
            }

            throw new ArgumentException($"{StreamingEventTypeAsLabel} is missing for media exception: {mediaExceptionType}", nameof(mediaExceptionType));
        }

        /// <summary>
        /// Returns true if the event is always ignored when the caller only wants to send an alarm if the app is in an error state.
        /// </summary>
        public static bool AlwaysIgnoreSendEvent(this StreamingEventType value)
        {
            var field = typeof(StreamingEventType).GetField(value.ToString());
            return field?.GetCustomAttribute<AlwaysIgnoreSendEventAttribute>() != null;
        }

        /// <summary>
        /// Returns true if the event should be skipped for inclusion an extended message.
        /// </summary>
        public static bool SkipExtendedMessage(this StreamingEventType value)
        {
            var field = typeof(StreamingEventType).GetField(value.ToString());
            return field?.GetCustomAttribute<SkipExtendedMessageAttribute>() != null;
        }

    }
}
