using System;

namespace AcsCore.MediaStreaming.Alarms
{
    /// <summary>
    /// When specified for an action type, indicates that the action type will always be filtered out during
    /// the calls to send events; it means that the requirement to send only error events is disregarded and
    /// the event is ignored/filtered out.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class AlwaysIgnoreSendEventAttribute : Attribute
    {
    }
}
