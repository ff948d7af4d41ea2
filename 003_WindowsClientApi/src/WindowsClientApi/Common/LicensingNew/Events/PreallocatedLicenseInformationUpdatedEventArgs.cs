/*
 * Server event type that adds no properties of its own to ServerEventArgs.
 */
using System.ServiceModel;

namespace WindowsClientApi.Common.LicensingNew.Events;

[Dto]
public class PreallocatedLicenseInformationUpdatedEventArgs : ServerEventArgs
{
}
