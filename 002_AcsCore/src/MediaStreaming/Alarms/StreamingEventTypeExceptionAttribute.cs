using System;
using Axis;
using Axis.Core.Contracts;
using Axis.MediaStreaming;

namespace AcsCore.MediaStreaming.Alarms
{
    /// <summary>
    /// Denotes that the decorated <see cref="StreamingEventType"/> value is expected to be thrown as an exception as part of of the
    /// streaming process timeline.
    /// </summary>
    /// <remarks>
    /// The nature of this kind of exception marks a regular flow of the streaming timeline, meaning that we may reach the end of the pipeline, which thus without
    /// receiving these exceptions is to be considered a failing pipeline. Therefore, an event of the decorated type _should_ be counted as a regular finish for
    /// the pipeline timeline.
    /// </remarks>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class StreamingEventTypeExceptionAttribute : Attribute
    {
        /// <summary>
        /// Null is rejected first, before IsSubclassOf would be called on it. IsSubclassOf is false
        /// for MediaException itself, so only derived types pass.
        /// </summary>
        public StreamingEventTypeExceptionAttribute(Type exceptionType)
        {
            (exceptionType, nameof(exceptionType)).RequiresNotNull();
            (exceptionType.IsSubclassOf(typeof(MediaException)), nameof(exceptionType)).Requires();
            this.ExceptionType = exceptionType;
        }

        public Type ExceptionType { get; }
    }
}
