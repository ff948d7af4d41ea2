/*
 * Reports whether a VMD configuration succeeded, with an error type and a message for failures.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.MotionDetection
{
    [Dto]
    public class VmdConfigurationResultDto : Dto
    {
        /// <summary>
        /// With only the flag set, ErrorMessage stays null and ErrorType keeps its enum default.
        /// </summary>
        public VmdConfigurationResultDto(bool isSuccess)
        {
            IsSuccess = isSuccess;
        }

        /// <summary>
        /// Chains to the flag constructor first and then sets the error fields. Nothing here forces
        /// isSuccess to be false.
        /// </summary>
        public VmdConfigurationResultDto(
            bool isSuccess, 
            VmdConfigurationResultType errorType, 
            string errorMessage) : this(isSuccess)
        {
            ErrorType = errorType;
            ErrorMessage = errorMessage;
        }

        public VmdConfigurationResultDto()
        {
        }

        [JsonInclude]
        public string ErrorMessage { get; set; }

        [JsonInclude]
        public VmdConfigurationResultType ErrorType { get; set; }

        [JsonInclude]
        public bool IsSuccess { get; set; }
	}
}
