/*
 * Mutable holder for user name, SID, machine name and machine Windows user, without data contract
 * attributes.
 */
namespace WindowsClientApi.Common.LogHandling.Dtos
{
    public class UserInfoDto
    {
        public string UserName { get; set; }

        public string Sid { get; set; }

        public string MachineName { get; set; }

        public string MachineWindowsUser { get; set; }
    }
}
