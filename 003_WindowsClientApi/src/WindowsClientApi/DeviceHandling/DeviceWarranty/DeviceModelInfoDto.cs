/*
 * Describes a device model's end-of-support, end-of-life and end-of-software-support dates plus a
 * list of replacement devices. Computed flags classify which of these values are present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceWarranty
{
    [DataContract]
    public class DeviceModelInfoDto : Dto
    {
        #region Properties

        [DataMember]
        public DateTime? EndOfSupport { get; set; }
        [DataMember]
        public DateTime? EndOfLife { get; set; }

        [DataMember]
        public DateTime? EndOfSoftwareSupport { get; set; }
        [DataMember]
        public IList<DeviceReplacementInfoDto> DeviceReplacementInfosDto { get; set; }
        
        /// <summary>
        /// This is set by a null replacement list, not an empty one, and EndOfSoftwareSupport is
        /// ignored; for example, both dates null with an empty list gives false.
        /// </summary>
        public bool PendingData => (!EndOfSupport.HasValue && !EndOfLife.HasValue && DeviceReplacementInfosDto == null);

        /// <summary>
        /// This needs a non-null but empty list: with a null list, ?.Any() yields null, which is
        /// not equal to false, so the flag is false.
        /// </summary>
        public bool NoDataAvailable => (!EndOfSupport.HasValue && !EndOfLife.HasValue && DeviceReplacementInfosDto?.Any() == false);

        /// <summary>
        /// Compares the nullable date with DateTime.MinValue, so a null EndOfSupport gives false
        /// and only an explicit MinValue gives true; the next two flags follow the same rule.
        /// </summary>
        public bool NoEndOfSupportData => EndOfSupport == default(DateTime);

        public bool NoEndOfSoftwareSupportData => EndOfSoftwareSupport == default(DateTime);
        public bool NoEndOfLifeData => EndOfLife == default(DateTime);

        /// <summary>
        /// True for both a null and an empty replacement list.
        /// </summary>
        public bool NoReplacementData => DeviceReplacementInfosDto?.Any() != true;
        #endregion

        public DeviceModelInfoDto(
            DateTime? endOfSupport, DateTime? endOfLife, DateTime? endOfSoftwareSupport,
            IList<DeviceReplacementInfoDto> deviceWarrantyInfosDto
            )
        {
            EndOfSupport = endOfSupport;
            EndOfLife = endOfLife;
            EndOfSoftwareSupport = endOfSoftwareSupport;
            DeviceReplacementInfosDto = deviceWarrantyInfosDto;
        }


    }
}
