using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WindowsClientApi.DeviceHandling.RestorePoint.Dtos
{
    /// <summary>
    /// The differences between current configuration
    /// compared with the specified restore point id for the device.
    /// </summary>
    [DataContract]
    public class RestorePointDiffDto
    {
        /// <summary>
        /// User constructor.
        /// </summary>
        /// <param name="id">Restore point Id.</param>
        /// <param name="restorePointItems">Collection of restore point items to present in the UI.</param>
        /// <param name="supportedTypes">The type of restore point items that is supported for the current device.</param>
        public RestorePointDiffDto(
            RestorePointIdDto id,
            IList<RestorePointItemDto> restorePointItems,
            IList<RestorePointItemTypeDto> supportedTypes)
        {
            // The lists are stored by reference, not copied.
            Id = id;
            RestorePointItems = restorePointItems;
            SupportedTypes = supportedTypes;
            // This constructor always reports Ok. A failure result can only come from the
            // constructor that takes a result code.
            ResultCodeDto = RestorePointDiffResultCodeDto.Ok;
        }

        /// <summary>
        /// User constructor.
        /// </summary>
        /// <param name="id">Restore point Id.</param>
        /// <param name="resultCodeDto">Result code.</param>
        public RestorePointDiffDto(
            RestorePointIdDto id,
            RestorePointDiffResultCodeDto resultCodeDto)
        {
            // On this path RestorePointItems and SupportedTypes stay null. Check ResultCodeDto
            // before reading them.
            Id = id;
            ResultCodeDto = resultCodeDto;
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        private RestorePointDiffDto()
        {
        }

        /// <summary>
        /// Restore point id.
        /// </summary>
        [DataMember]
        public RestorePointIdDto Id { get; private set; }

        /// <summary>
        /// Result code, if any.
        /// </summary>
        [DataMember]
        public RestorePointDiffResultCodeDto ResultCodeDto { get; private set; }

        /// <summary>
        /// Restore point items to present in the UI.
        /// Just differences with the current configuration compared with the restore point.
        /// </summary>
        [DataMember]
        public IList<RestorePointItemDto> RestorePointItems { get; private set; }

        /// <summary>
        /// The restore point item types supported for the current configuration.
        /// </summary>
        [DataMember]
        public IList<RestorePointItemTypeDto> SupportedTypes { get; private set; }
    }
}
