/*
 * ACAP architectures; values 1 to 6 equal DeviceArchitectureDto's, but zero is Any, not Unknown.
 */
namespace WindowsClientApi.DeviceHandling.Acap;

/// <summary>
/// ACAP architecture.
/// </summary>
public enum AcapArchitectureDto
{
    Any = 0,
    Mips = 1,
    Cris = 2,
    ArmV6 = 3,
    ArmV7 = 4,
    ArmV7HF = 5,
    Aarch64 = 6
}
