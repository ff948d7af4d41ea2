/*
 * Result of an address search: the total count of addresses in the searched ranges, plus address
 * strings grouped under each AddressStatus.
 */
using System.Collections.Generic;

namespace WindowsClientApi.DeviceHandling.AssignIp;

public class SearchForAvailableIpAddressesResponse
{
    public SearchForAvailableIpAddressesResponse(long addressesInRangesCount,
        Dictionary<AddressStatus, List<string>> addresses)
    {
        AddressesInRangesCount = addressesInRangesCount;
        Addresses = addresses;
    }

    public long AddressesInRangesCount { get; }

    /// <summary>
    /// The dictionary reference is stored as passed, not copied, so later changes by the caller
    /// show through here.
    /// </summary>
    public Dictionary<AddressStatus, List<string>> Addresses { get; }
}
