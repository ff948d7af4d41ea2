/*
 * Extension method giving a display string for each IOPortType value.
 */
using System;

namespace WindowsClientApi.DeviceHandling.IO
{
    public static class IOPortTypeDescription
    {
        public static string GetDescription(this IOPortType ioPortType)
        {
            switch (ioPortType)
            {
                case IOPortType.Unknown:
                    return "Unknown";
                case IOPortType.Input:
                    return "Input";
                case IOPortType.Output:
                    return "Output";
                default:
                    // Any other value, such as an int cast to IOPortType outside the three cases,
                    // throws instead of returning a blank name.
                    throw new ArgumentException($"Unknown IO port type: {ioPortType}", nameof(ioPortType));
            }
        }
    }
}
