using System;

namespace AcsCore.MediaStreaming.Alarms
{
    /// <summary>
    /// When specified for an action type, indicates to not include the extended message
    /// for the event.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SkipExtendedMessageAttribute : Attribute
    {
    }
}
