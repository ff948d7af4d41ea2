/*
 * Enumerates HTTP authentication choices: digest, digest falling back to basic, or forced basic.
 * Digest is 0 and therefore the default.
 */
namespace WindowsClientApi.Services.RuleHandling.Actions
{
    public enum HttpAuthenticationMethodDto
    {
        DigestAuthentication,
        DigestWithBasicAsFallback,
        ForceBasicAuthentication
    }
}
