using System;

namespace WindowsClientApi.Services.AxisConnect
{
    /// <summary>
    /// An exception for when <see cref="DeploymentAgentDto"/> fails.
    /// </summary>
    public class DeploymentAgentDtoException : Exception
    {
        /// <summary>
        /// Construct a new <see cref="DeploymentAgentDtoException"/>.
        /// </summary>
        public DeploymentAgentDtoException(string message) : base(message)
        { }
    }
}
