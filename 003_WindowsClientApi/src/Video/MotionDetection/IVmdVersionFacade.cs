using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading.Tasks;
using WindowsClientApi.Common.ServerManagement;

namespace WindowsClientApi.Video.MotionDetection
{
    /// <summary>
    /// This shares the 20_1 Namespace with IMotionDetectionConfigurationPageFacade. One call
    /// returns both the current and the highest supported VMD version, and it takes no
    /// CancellationToken.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vms-contracts.example/Axis.Services.Video.MotionDetection/20_1")]
    public interface IVmdVersionFacade
    {
        Task<VmdVersionResultDto> GetCurrentAndHighestSupportedVmdVersionAsync(ServerIdDto serverIdDto, int cameraId);
    }

    /// <summary>
    /// Unknown is 0 and the default. The other members are numbered by declaration order, so
    /// inserting one renumbers all those after it.
    /// </summary>
    [DataContract]
    public enum VmdConfigurationResultType
    {
        [EnumMember]
        Unknown,

        // Bad Request indicating input is wrong. This maps to 400 Bad Request Response
        [EnumMember]
        BadRequest,

        // Status Code 404 for endpoints which don't have analytics service
        [EnumMember]
        NoSuchApplication,

        // We encountered application error. No retry is expected. This maps to 500 Internal Service Error
        [EnumMember]
        Internal,

        // Vapix transport Exception
        [EnumMember]
        NoContact,

        // Response code 401  - Invalid credentials provided (Authentication failure.)
        [EnumMember]
        InvalidCredential,

        // Response code 4xx
        [EnumMember]
        VapixProtocolException,

        [EnumMember]
        NoCamera
    }

    /// <summary>
    /// The values do not match the VMD numbers in the names: Vmd4 is 3 and Aoa is 4. None = 0 is
    /// the default.
    /// </summary>
    [DataContract]
    public enum MotionDetectionVersionDto
    {
        /// <summary>
        /// No motion detection settings exists (e.g null)
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        /// Legacy VMD (VMD 1)
        /// </summary>
        [EnumMember]
        Legacy = 1,

        /// <summary>
        /// VMD 2
        /// </summary>
        [EnumMember]
        Vmd2 = 2,

        /// <summary>
        /// ACAP VMD (VMD 4)
        /// </summary>
        [EnumMember]
        Vmd4 = 3,

        /// <summary>
        /// AOA (Analytics in the device client API)
        /// </summary>
        [EnumMember]
        Aoa = 4
    }
}
