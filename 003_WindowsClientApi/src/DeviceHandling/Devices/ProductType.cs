/*
 * Classifies devices by product kind with explicit numeric values, where Unknown is 0, the
 * default. The numbers skip 3, 4 and 14, so a member's value cannot be inferred from its position
 * in the list.
 */
namespace WindowsClientApi.DeviceHandling.Devices
{
    public enum ProductType
    {
        Unknown = 0,

        NetworkCamera = 1,

        PtzNetworkCamera = 2,

        NetworkVideoEncoder = 5,

        NetworkVideoRecorder = 6,

        NetworkIOAudioModule = 7,

        ThermalNetworkCamera = 8,

        MuschaVideoDecoder = 9,

        NetworkDoorController = 10,

        NetworkVideoDoorStation = 11,

        NetworkSpeaker = 12,

        OnvifNetworkCamera = 13,

        NetworkIOModule = 15,

        NetworkSwitch = 16,

        NetworkRadarDetector = 17,

        UriNetworkCamera = 18,

        VirtualCamera = 19,

        SecurityRadar = 20,

        ThreeDPeopleCounter = 21,

        DemoCamera = 22,

        NetworkStrobeSiren = 23,

        RadarVideoFusionCamera = 24,

        BodyWornActivationKit = 25,

        RubicVideoDecoder = 26,

        Sensor = 27,

        BodyWornCamera = 28,

        NetworkWhiteLedIlluminator = 29,

        NetworkIRLedIlluminator = 30,
        
        /// <summary>
        /// Highest value so far; a member added after it without a number would get 32.
        /// </summary>
        InVehicleVirtualCamera = 31,
    }
}
