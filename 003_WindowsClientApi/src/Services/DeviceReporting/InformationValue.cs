/*
 * Abstract base for device information values; System.Text.Json tags each subtype with a numeric
 * discriminator, string 0, bool 1, device 2, and uses it to choose the subtype when reading.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.DeviceReporting
{
    [Dto, JsonDerivedType(typeof(InformationStringValue), 0), JsonDerivedType(typeof(InformationBoolValue), 1), JsonDerivedType(typeof(InformationDeviceValue), 2)]
    public abstract class InformationValue
    {
    }
}
