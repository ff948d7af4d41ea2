/*
 * Time synchronization sources numbered 0 to 2; the explicit values keep each number fixed if
 * members are reordered or added.
 */
using System.Diagnostics.CodeAnalysis;

namespace WindowsClientApi.DeviceHandling.DateAndTime;

/// <summary>
/// Synchronization mode data table object
/// </summary>
[SuppressMessage("Style Cop", "SA1602", Justification = "The values are not meaningful.")]
[SuppressMessage("ReSharper", "EnumUnderlyingTypeIsInt", Justification = "NVR needs this to skip a number")]
public enum SynchronizationModeDto
{
    ServerComputer = 0,
    NtpServer = 1,
    Manual = 2,
}
