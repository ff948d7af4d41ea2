using System;
using AcsCore.Properties;

namespace AcsCore.MediaStreaming.Alarms
{
    /// <summary>
    /// An attribute to store any additional information comming from the assembly's
    /// resources.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class StreamingEventTypeResourceAttribute : Attribute
    {
        public StreamingEventTypeResourceAttribute(string resourceName)
        {
            this.ResourceName = resourceName;
        }

        public string ResourceName { get; }

        /// <summary>
        /// Returns null when the resources have no entry with this name. A null ResourceName is not
        /// checked in the constructor, so it fails only here.
        /// </summary>
        public string GetResourceString()
        {
            // Pass the resource culture explicitly rather than relying on the
            // culture of the current thread.
            return Resources.ResourceManager.GetString(this.ResourceName, Resources.Culture);
        }
    }
}
