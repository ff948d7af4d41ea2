using System.Runtime.Serialization;

namespace WindowsClientApi.Services.AxisConnect
{
    /// <summary>
    /// Only values marked with EnumMember can cross the data contract. A new state added without
    /// the attribute fails when serialized.
    /// </summary>
    [DataContract]
    public enum DeploymentAgentStateDto
    {
        /// <summary>
        /// The Deployment Agent is installed by this interface.
        /// </summary>
        [EnumMember]
        Installed,

        /// <summary>
        /// The Deployment Agent is not installed.
        /// </summary>
        [EnumMember]
        NotInstalled,

        /// <summary>
        /// The Deployment Agent is installed from outside this interface.
        /// </summary>
        [EnumMember]
        ExternallyInstalled,
    }
}
