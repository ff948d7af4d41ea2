using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.AxisConnect
{
    /// <summary>
    /// The private setters still let DataContractSerializer fill the members on deserialization. It
    /// does not call this constructor, so nothing in it runs on the receiving side.
    /// </summary>
    [DataContract]
    public class AxisConnectStateDto : Dto
    {
        /// <summary>
        /// Constructs a new <see cref="AxisConnectStateDto"/>.
        /// </summary>
        /// <param name="deploymentAgentState">The <see cref="DeploymentAgentStateDto"/> state of the deployment agent.</param>
        /// <param name="vmsUri">The <see cref="Uri"/> of the VMS web interface. May not be available.</param>
        /// <param name="registrationUri">The URI 
        /// of the device registration webpage for registering 
        /// and connecting this system. May not be available.</param>
        public AxisConnectStateDto(
            DeploymentAgentStateDto deploymentAgentState,
            Uri vmsUri,
            Uri registrationUri)
        {
            // Values are stored exactly as passed, with no checks. VmsUri and RegistrationUri may
            // be null when not available, so readers must handle null.
            this.DeploymentAgentState = deploymentAgentState;
            this.VmsUri = vmsUri;
            this.RegistrationUri = registrationUri;
        }

        /// <summary>
        /// The <see cref="DeploymentAgentStateDto"/> state of the deployment agent.
        /// </summary>
        [DataMember]
        public DeploymentAgentStateDto DeploymentAgentState { get; private set; }

        /// <summary>
        /// The <see cref="Uri"/> of the VMS web interface.
        /// </summary>
        [DataMember]
        public Uri VmsUri { get; private set; }

        /// <summary>
        /// The URI of the device registration webpage for registering 
        /// and connecting this system.
        /// </summary>
        [DataMember]
        public Uri RegistrationUri { get; private set; }
    }
}
