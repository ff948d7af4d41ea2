/*
 * Immutable pair of an IdDto and a certificate authority passphrase. Both are set once in the
 * constructor and are read-only afterwards, and the class has no data contract attributes.
 */
namespace WindowsClientApi.Common.UserHandling
{
    public class CreateRootUserDto
    {
        public CreateRootUserDto(IdDto idDto, string certificateAuthorityPassphrase)
        {
            this.IdDto = idDto;
            this.CertificateAuthorityPassphrase = certificateAuthorityPassphrase;
        }

        public IdDto IdDto { get; }

        public string CertificateAuthorityPassphrase { get; }
    }
}
