namespace WindowsClientApi.Common.SiteRegistration.Events
{
    /// <summary>
    /// Event arguments for when site registration information have been updated.
    /// The client shall update displayed state value whenever such event arrives.
    /// </summary>
    [Dto]
    public class SiteRegistrationInformationUpdatedEventArgs : ServerEventArgs
    {
    }
}
