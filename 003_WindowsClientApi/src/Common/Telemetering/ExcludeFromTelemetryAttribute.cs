using System;

namespace WindowsClientApi.Common.Telemetering
{
    /// <summary>
    /// Indicates that the decorated method should be excluded from application/client telemetry.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ExcludeFromTelemetryAttribute : Attribute
    {
    }
}
