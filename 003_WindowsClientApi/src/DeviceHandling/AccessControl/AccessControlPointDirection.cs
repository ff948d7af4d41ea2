using System.Diagnostics.CodeAnalysis;

namespace WindowsClientApi.DeviceHandling.AccessControl;

/// <summary>
/// Specifies possible directions for access control.
/// </summary>
[SuppressMessage("Style", "CA1707", Justification = "Enum value names are business names.")]
public enum AccessControlPointDirection
{
    /// <summary>
    /// No direction specified or could not be determined.
    /// </summary>
    Undefined,

    /// <summary>
    /// An in direction
    /// </summary>
    In,

    /// <summary>
    /// An out direction
    /// </summary>
    Out,
}
