/*
 * Server event type that adds no properties of its own to ServerEventArgs.
 */
using System.ServiceModel;
using WindowsClientApi.Common.LicensingNew.Dtos;

namespace WindowsClientApi.Common.LicensingNew.Events;

[Dto]
public class LicenseConnectionStatusUpdatedEventArgs : ServerEventArgs
{
}
