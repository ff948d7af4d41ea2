/*
 * Classifies ProductType values, so callers can tell auxiliary device kinds apart from the rest
 * without repeating the list.
 */
namespace WindowsClientApi.DeviceHandling.Devices
{
    public static class ProductTypeExtensions
    {
        /// <summary>
        /// Returns true for the thirteen listed types and false for everything else, including
        /// ProductType.Unknown and any undefined numeric value cast to the enum. A new auxiliary
        /// kind must be added here to be recognised.
        /// </summary>
        public static bool IsAuxDevice(this ProductType productType) => productType switch
        {
            ProductType.NetworkVideoRecorder or
            ProductType.NetworkIOAudioModule or
            ProductType.MuschaVideoDecoder or
            ProductType.NetworkDoorController or
            ProductType.NetworkSpeaker or
            ProductType.NetworkIOModule or
            ProductType.NetworkSwitch or
            ProductType.NetworkStrobeSiren or
            ProductType.BodyWornActivationKit or
            ProductType.RubicVideoDecoder or
            ProductType.BodyWornCamera or
            ProductType.NetworkWhiteLedIlluminator or
            ProductType.NetworkIRLedIlluminator => true,
            _ => false
        };
    }
}
