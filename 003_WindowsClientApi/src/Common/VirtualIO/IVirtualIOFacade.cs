/*
 * Reports occupied ports on all devices, mapping each integer key to its port list.
 */
namespace WindowsClientApi.Common.VirtualIO;

[Facade]
public interface IVirtualIOFacade
{
    Task<IReadOnlyDictionary<int, IList<int>>> GetOccupiedPortsOnAllDevicesAsync(IdDto idDto, CancellationToken ct);
}
