/*
 * A plain data holder for a preset: name, index, pan, tilt and zoom values, a security flag and an
 * external id.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.DigitalPtz;

public class DigitalPtzPresetDto
{
    /// <summary>
    /// Typed non-null, but stays null until set.
    /// </summary>
    public string Name { get; set; } = null!;
    public int Index { get; set; }
    public double Pan { get; set; }
    public double Tilt { get; set; }
    public double Zoom { get; set; }
    public bool IsSecurityPreset { get; set; }
    public Guid ExternalID { get; set; }
}
