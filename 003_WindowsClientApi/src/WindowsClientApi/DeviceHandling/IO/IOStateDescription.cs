/*
 * Extension method turning each IOState value into its display string, in the same way as
 * IOPortTypeDescription.
 */
using System;

namespace WindowsClientApi.DeviceHandling.IO
{
    public static class IOStateDescription
    {
        public static string GetDescription(this IOState ioState)
        {
            switch (ioState)
            {
                case IOState.Unknown:
                    return "Unknown";
                case IOState.Active:
                    return "Active";
                case IOState.Inactive:
                    return "Inactive";
                case IOState.Changing:
                    return "Changing";
                default:
                    // Reached only for values outside the four cases, for example an undefined
                    // number cast to IOState; a new enum member needs its own case here.
                    throw new ArgumentException($"Unknown IO state: {ioState}", nameof(ioState));
            }
        }
    }
}
