/*
 * Carries the result of a model info refresh as one settable error code. Unlike the server-bound
 * Dto types, it passes no server id to the base.
 */
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceModelInfo
{
    [DataContract]
    public class RefreshModelInfoResultDto : Dto
    {
        #region Data Members

        [DataMember]
        public ErrorCode ErrorCode { get; set; }

        #endregion

        public RefreshModelInfoResultDto(ErrorCode errorCode)
        {
            ErrorCode = errorCode;
        }
    }
}
