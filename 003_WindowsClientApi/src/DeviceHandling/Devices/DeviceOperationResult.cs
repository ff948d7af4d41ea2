namespace WindowsClientApi.DeviceHandling.Devices
{
    /// <summary>
    /// Values are explicit and not contiguous: 8 and 11 have no member, so a new member needs a
    /// deliberately chosen number. None is 0 and the default, so an unset result is neither Ok nor
    /// an error.
    /// </summary>
    public enum DeviceOperationResult
    {
        None = 0,
        Ok = 1,
        Error = 2,
        NoContactError = 3,
        CommunicationError = 4,
        UnauthorizedError = 5,
        /// <summary>
        /// The device is already added to the system/server.
        /// </summary>
        DuplicateRecordError = 6,
        ConcurrentUpdateError = 7,
        /// <summary>
        /// Numbering jumps from 7 to 9 here. Casting 8 gives a value that Enum.IsDefined reports as
        /// false.
        /// </summary>
        ModifyDeletedError = 9,
        /// <summary>
        /// Device has obsolete firmware version
        /// </summary>
        ObsoleteFirmwareVersion = 10,
        /// <summary>
        /// The device is not supported (Applies to all push to client features that toggle a specific camera feature on a camera, i.e. wipers)
        /// </summary>
        ModelNotSupported = 12,
        /// <summary>
        /// The device already has a connected a camera. 
        /// </summary>
        HasVideoSource = 13,
        /// <summary>
        /// Tried to connect camera to port that doesnt have camera attached
        /// </summary>
        HasNoVideoSource = 14,
        OutOfRangeVideoSource = 15,
        /// <summary>
        /// The auxiliary device is not supported e.g. connection wants encoder but thats not what you selected
        /// </summary>
        UnsupportedAuxDevice = 16,
        NotSameDevice = 17,
        CertificateSetupFailed = 18,
        AccessControlCorrupt = 19,
        InvalidVideoView = 20,
        /// <summary>
        /// The device has reached the maximum number of profiles (stream profiles)
        /// </summary>
        MaximumNumberOfProfilesReached = 21,
        /// <summary>
        /// The device has an unsupported version of ONVIF, please upgrade to V2.90 or above.
        /// </summary>
        UnsupportedOnvifDevice = 22,
        CompanionLine = 23,
        InvalidPtzConfiguration = 24,
        TrustError = 25,
        FailedToAssociateStorage = 26,
        /// <summary>
        /// Device does not have a root user
        /// </summary>
        UserSetupRequired = 27,
        /// <summary>
        /// It is not possible to set a device to Generic ONVIF on add if the actual device is not a generic onvif device
        /// </summary>
        ApiModeMismatch = 28,
        AddressAlreadyUsed = 29,
        MaxVideoSourcesReached = 30,
        FailedToConfigureNtp = 31,
        FailedToFormatDisk = 32,
        InvalidDiskEncryptionPassphrase = 33,
        MotionDetectionConfigurationFailed = 34,
        ProfileConfigurationFailed = 35,
        CertificateNameMismatch = 36,
        CertificateAuthorityExpired = 37,
        SetPasswordFailed = 38,
        /// <summary>
        /// The last member is 39. Because every member is numbered by hand, an appended member
        /// takes 40 explicitly.
        /// </summary>
        BruteForceProtectionTriggered = 39
    }
}
