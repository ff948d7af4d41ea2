using System;

namespace AcsCore.MediaStreaming.Alarms
{
    /// <summary>
    /// Denotes that an entity marked with this attribute can be expected to be registered when seeking before start of recording.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class StreamingEventTypeWarningAttribute : Attribute
    {
    }
}
