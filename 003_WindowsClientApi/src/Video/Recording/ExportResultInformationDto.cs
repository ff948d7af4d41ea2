namespace WindowsClientApi.Video.Recording
{
    using System;
    using System.Runtime.Serialization;

    using WindowsClientApi.Common;

    /// <summary>
    /// Data Transfer Object used by Export Result Information.
    /// </summary>
    [DataContract]
    public class ExportResultInformationDto : Dto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExportResultInformationDto"/> class.
        /// </summary>
        /// <param name="exportResult">The export result.</param>
        /// <param name="cameraName">The camera's name.</param>
        /// <param name="startTime">The start time.</param>
        /// <param name="stopTime">The stop time.</param>
        /// <param name="parameters">The parameters.</param>
        public ExportResultInformationDto(ExportResult exportResult, string cameraName, DateTime? startTime, DateTime? stopTime, params object[] parameters)
        {
            // Because of params, a call with no extra arguments stores an empty array, while an
            // explicit null argument stores null. The array is kept as the same object, not
            // copied, so later changes by the caller show through Parameters. No check is made
            // that StartTime comes before StopTime.
            this.ExportResult = exportResult;
            this.CameraName = cameraName;
            this.StartTime = startTime;
            this.StopTime = stopTime;
            this.Parameters = parameters;
        }

        /// <summary>
        /// Gets the export result.
        /// </summary>
        /// <value>
        /// The export result.
        /// </value>
        [DataMember]
        public ExportResult ExportResult { get; }

        /// <summary>
        /// Gets the name of the camera.
        /// </summary>
        /// <value>
        /// The name of the camera.
        /// </value>
        [DataMember]
        public string CameraName { get; }

        /// <summary>
        /// Gets the start time.
        /// </summary>
        /// <value>
        /// The start time.
        /// </value>
        [DataMember]
        public DateTime? StartTime { get; }

        /// <summary>
        /// Gets the stop time.
        /// </summary>
        /// <value>
        /// The stop time.
        /// </value>
        [DataMember]
        public DateTime? StopTime { get; }

        /// <summary>
        /// Gets the parameters.
        /// </summary>
        /// <value>
        /// The parameters.
        /// </value>
        [DataMember]
        public object[] Parameters { get; }
    }
}
