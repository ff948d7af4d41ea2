namespace WindowsClientApi.DeviceHandling.Acap;

/// <summary>
/// Device architecture.
/// </summary>
public enum DeviceArchitectureDto
{
    /// <summary>
    /// Unknown.
    /// </summary>
    Unknown = 0,
            
    /// <summary>
    /// MIPS.
    /// </summary>
    Mips = 1,
            
    /// <summary>
    /// CRIS.
    /// </summary>
    Cris = 2,
            
    /// <summary>
    /// ARMv6.
    /// </summary>
    ArmV6 = 3,
            
    /// <summary>
    /// ARMv7.
    /// </summary>
    ArmV7 = 4,
            
    /// <summary>
    /// ARMv7-HF.
    /// </summary>
    ArmV7HF = 5, 
    
    /// <summary>
    /// Aarch64
    /// </summary>
    Aarch64 = 6
}
