namespace WindowsClientApi.Common.UserHandling
{
    /// <summary>
    /// Event arguments for when a Client should update its state regarding white or black listed
    /// permissions and controls that may happen in later updates.
    /// </summary>
    [Dto]
    public class UserPermissionsFlushRequiredEventArgs : ServerEventArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public UserPermissionsFlushRequiredEventArgs() { }
    }
}
