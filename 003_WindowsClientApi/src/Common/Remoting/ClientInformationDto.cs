/*
 * Describes the client machine and its Windows user name and SID, the preferred language, and an
 * optional full name and employee id.
 */
using System.Text.Json.Serialization;
using JetBrains.Annotations;

namespace WindowsClientApi.Common.Remoting
{
    [Dto]
    public class ClientInformationDto : Dto
    {
        /// <summary>
        /// Only fullName and employeeId are marked CanBeNull; the other strings carry no such
        /// annotation, though nothing here rejects null. All six arguments are strings, so swapping
        /// two compiles silently.
        /// </summary>
        public ClientInformationDto(string machineName, string machineWindowsUserName, string machineWindowsUserSid, string preferredLanguage, [CanBeNull] string fullName, [CanBeNull] string employeeId)
        {
            this.MachineName = machineName;
            this.MachineWindowsUserName = machineWindowsUserName;
            this.MachineWindowsUserSid = machineWindowsUserSid;
            this.PreferredLanguage = preferredLanguage;
            this.FullName = fullName;
            this.EmployeeId = employeeId;
        }

        public ClientInformationDto()
        {
        }

        [JsonInclude]
        public string MachineWindowsUserName { get; set; }

        [JsonInclude]
        public string MachineWindowsUserSid { get; set; }

        [JsonInclude]
        public string MachineName { get; set; }

        [JsonInclude]
        public string PreferredLanguage { get; set; }

        [JsonInclude]
        [CanBeNull]
        public string FullName { get; set; }

        [JsonInclude]
        [CanBeNull]
        public string EmployeeId { get; set; }
    }
}
