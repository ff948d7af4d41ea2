/*
 * Carries an available-IP search result as two string lists: usable addresses and those filtered
 * out.
 */
using System.Collections.Generic;

namespace WindowsClientApi.DeviceHandling.AssignIp;

public class AvailableIpSearchResult {
    /// <summary>
    /// Keeps the caller's list references rather than copies, so later changes to them show here.
    /// </summary>
    public AvailableIpSearchResult(List<string> available, List<string> outFiltered) {
        Available = available;
        OutFiltered = outFiltered;
    }

    public List<string> Available { get; }
    public List<string> OutFiltered { get; }
}
