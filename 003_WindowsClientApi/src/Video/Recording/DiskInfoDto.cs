/*
 * Read-only snapshot of one disk: total and free capacity as unsigned 64-bit values, whether the
 * disk exists and can be accessed, and two flags for total and free capacity below a minimum.
 * Every value is set once in the constructor and has only a private setter.
 */
namespace WindowsClientApi.Video.Recording
{
  using System.Runtime.Serialization;

  using WindowsClientApi.Common;

  [DataContract]
  public class DiskInfoDto : Dto
  {
    /// <summary>
    /// Parameter order differs from property order, with diskExists between the two capacities. The
    /// below-minimum flags are stored as given and are not computed from the capacities.
    /// </summary>
    public DiskInfoDto(ulong totalCapacity, bool diskExists, ulong freeCapacity, bool hasDiskAccess, bool isMinimumTotalBelow, bool isMinimumFreeBelow)
    {
      this.TotalCapacity = totalCapacity;
      this.DiskExists = diskExists;
      this.FreeCapacity = freeCapacity;
      this.HasDiskAccess = hasDiskAccess;
      this.IsMinimumTotalBelow = isMinimumTotalBelow;
      this.IsMinimumFreeBelow = isMinimumFreeBelow;
    }

    [DataMember]
    public ulong TotalCapacity { get; private set; }

    [DataMember]
    public ulong FreeCapacity { get; private set; }

    [DataMember]
    public bool IsMinimumFreeBelow { get; private set; }

    [DataMember]
    public bool IsMinimumTotalBelow { get; private set; }

    [DataMember]
    public bool DiskExists { get; private set; }

    [DataMember]
    public bool HasDiskAccess { get; private set; }
  }
}
