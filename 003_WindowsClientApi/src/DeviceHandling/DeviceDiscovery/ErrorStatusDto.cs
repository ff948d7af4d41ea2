/*
 * Collects the problem flags found for one discovered device and turns them into a few summary
 * answers. The constructor and Clone pass the flags by position, while IsAlreadyDiscovered is set
 * only through its property. The serialized flags round-trip through JSON. The four computed
 * summaries are marked JsonIgnore, so they are worked out again from the flags rather than sent.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceDiscovery;

[Dto]
public class ErrorStatusDto
{
    /// <summary>
    /// Parameter order differs from property order: the two certificate flags that come last map to
    /// IsCertificateNameMismatch and IsCertificateAuthorityExpired. A new flag must be added in
    /// step with the argument list in Clone.
    /// </summary>
    public ErrorStatusDto(
        CredentialStatus credentialStatus,
        bool isCommunicationError,
        bool isCertificateError,
        bool isFirmwareObsolete,
        bool isIncompatibleDevice,
        bool isFaultyDevice,
        bool isTiltOrientationNotSet,
        bool isModelNotSupported,
        bool isUnsupportedOnvifDevice,
        bool isCompanionLine,
        bool isDigestNotSupported,
        bool isUserSetupRequired,
        bool isBruteForceProtectionTriggered,
        bool hasUnsupportedAudioCodec,
        bool hasUnsupportedVideoCodec,
        bool isCertificateNameMismatch,
        bool isExpiredCertificateAuthority,
        bool hasUnsupportedOnvifHttpsOption)
    {
        CredentialStatus = credentialStatus;
        IsCommunicationError = isCommunicationError;
        IsCertificateError = isCertificateError;
        IsFirmwareObsolete = isFirmwareObsolete;
        IsIncompatibleDevice = isIncompatibleDevice;
        IsFaultyDevice = isFaultyDevice;
        IsTiltOrientationNotSet = isTiltOrientationNotSet;
        IsModelNotSupported = isModelNotSupported;
        IsUnsupportedOnvifDevice = isUnsupportedOnvifDevice;
        IsCompanionLine = isCompanionLine;
        IsDigestNotSupported = isDigestNotSupported;
        IsUserSetupRequired = isUserSetupRequired;
        IsBruteForceProtectionTriggered = isBruteForceProtectionTriggered;
        HasUnsupportedAudioCodec = hasUnsupportedAudioCodec;
        HasUnsupportedVideoCodec = hasUnsupportedVideoCodec;
        IsCertificateNameMismatch = isCertificateNameMismatch;
        IsCertificateAuthorityExpired = isExpiredCertificateAuthority;
        HasUnsupportedOnvifHttpsOption = hasUnsupportedOnvifHttpsOption;
    }

    public ErrorStatusDto()
    {
    }

    [JsonInclude] public CredentialStatus CredentialStatus { get; set; }
    [JsonInclude] public bool IsCommunicationError { get; set; }
    [JsonInclude] public bool IsCertificateError { get; set; }
    [JsonInclude] public bool IsCertificateNameMismatch { get; set; }
    [JsonInclude] public bool IsCertificateAuthorityExpired { get; set; }
    /// <summary>
    /// Not part of HasError, so this flag on its own still leaves a device counted as error-free.
    /// </summary>
    [JsonInclude] public bool HasUnsupportedOnvifHttpsOption { get; set; }
    [JsonInclude] public bool IsFirmwareObsolete { get; set; }
    [JsonInclude] public bool IsIncompatibleDevice { get; set; }
    [JsonInclude] public bool IsFaultyDevice { get; set; }
    [JsonInclude] public bool IsTiltOrientationNotSet { get; set; }
    [JsonInclude] public bool IsModelNotSupported { get; set; }
    /// <summary>
    /// Has no constructor parameter, so callers and Clone must set it through the property; it
    /// plays no part in any summary.
    /// </summary>
    [JsonInclude] public bool IsAlreadyDiscovered { get; set; }
    [JsonInclude] public bool IsUnsupportedOnvifDevice { get; set; }
    [JsonInclude] public bool IsCompanionLine { get; set; }
    [JsonInclude] public bool IsDigestNotSupported { get; set; }
    [JsonInclude] public bool IsUserSetupRequired { get; set; }
    [JsonInclude] public bool IsBruteForceProtectionTriggered { get; set; }
    [JsonInclude] public bool HasUnsupportedAudioCodec { get; set; }
    [JsonInclude] public bool HasUnsupportedVideoCodec { get; set; }

    /// <summary>
    /// True when credentials are not Valid or any listed flag is set; IsTiltOrientationNotSet,
    /// IsAlreadyDiscovered and HasUnsupportedOnvifHttpsOption are left out. For example, Valid
    /// credentials with only IsTiltOrientationNotSet set give false.
    /// </summary>
    [JsonIgnore]
    public bool HasError => CredentialStatus != CredentialStatus.Valid || IsCommunicationError || IsCertificateError ||
                            IsCertificateAuthorityExpired ||
                            IsCertificateNameMismatch ||
                            IsFirmwareObsolete ||
                            IsIncompatibleDevice ||
                            IsModelNotSupported ||
                            IsUnsupportedOnvifDevice ||
                            IsFaultyDevice ||
                            IsCompanionLine ||
                            IsDigestNotSupported ||
                            IsUserSetupRequired ||
                            IsBruteForceProtectionTriggered ||
                            HasUnsupportedAudioCodec ||
                            HasUnsupportedVideoCodec;

    /// <summary>
    /// Stricter than HasError because it also needs the tilt orientation set. With only the tilt
    /// unset, HasError is false, yet IsReadyToUse is false as well.
    /// </summary>
    [JsonIgnore] public bool IsReadyToUse => !HasError && !IsTiltOrientationNotSet;

    /// <summary>
    /// A digest failure counts as bad credentials even when CredentialStatus itself is Valid.
    /// </summary>
    [JsonIgnore]
    public bool HasInvalidCredentials => CredentialStatus == CredentialStatus.Invalid || IsDigestNotSupported;

    /// <summary>
    /// Groups the three certificate flags; IsCertificateError alone is enough to make this true.
    /// </summary>
    [JsonIgnore] public bool HasTrustErrors => IsCertificateError || IsCertificateAuthorityExpired || IsCertificateNameMismatch;

    /// <summary>
    /// Builds a separate instance with the same flags. IsAlreadyDiscovered is copied in the object
    /// initializer because the constructor has no place for it; without that step the copy would
    /// lose it.
    /// </summary>
    public ErrorStatusDto Clone()
    {
        return new ErrorStatusDto(
            CredentialStatus,
            IsCommunicationError,
            IsCertificateError,
            IsFirmwareObsolete,
            IsIncompatibleDevice,
            IsFaultyDevice,
            IsTiltOrientationNotSet,
            IsModelNotSupported,
            IsUnsupportedOnvifDevice,
            IsCompanionLine,
            IsDigestNotSupported,
            IsUserSetupRequired,
            IsBruteForceProtectionTriggered,
            HasUnsupportedAudioCodec,
            HasUnsupportedVideoCodec,
            IsCertificateNameMismatch,
            IsCertificateAuthorityExpired,
            HasUnsupportedOnvifHttpsOption) { IsAlreadyDiscovered = IsAlreadyDiscovered };
    }
}
