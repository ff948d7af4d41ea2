using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceWarranty
{
    /// <summary>
    /// Unlike DeviceWarrantyDatabaseUpdateDto, this carries no device id and passes no server id to
    /// the Dto base. The caller must keep track of which device and server it belongs to.
    /// </summary>
    [DataContract]
    public class DeviceWarrantyDto: Dto
    {
        /// <param name="startDate">When did this device got a warranty. Hopefully 0</param>
        /// <param name="expireDate">When does this var expire</param>
        /// <param name="expireDateExtended">If the warranty expireDate have been extended</param>
        /// <param name="warrantyLastSync">When was the last successfull warranty check</param>
        /// <param name="pendingReadyTime">When can this DTO be used together with ADM</param>
        /// <param name="warrantyYears">The number of warranty years when bought</param>
        /// <param name="rmaReplacement">If the unit is replaced or repaired</param>
        /// <param name="noInfo">No information was found for the unit</param>
        /// <param name="telemetryServerTrackId">Used when web service responds successfully. Might be empty</param>
        public DeviceWarrantyDto(DateTime? startDate, DateTime? expireDate, bool expireDateExtended, DateTime? warrantyLastSync, DateTime? pendingReadyTime, int warrantyYears, bool rmaReplacement, bool noInfo, string telemetryServerTrackId)
        {
            // The dates are stored as given, and null passes through without a default being
            // substituted.
            StartDate = startDate;
            ExpireDate = expireDate;
            ExpireDateExtended = expireDateExtended;
            WarrantyLastSync = warrantyLastSync;
            PendingReadyTime = pendingReadyTime;
            WarrantyYears = warrantyYears;
            RmaReplacement = rmaReplacement;
            NoInfo = noInfo;
            // This is named NoInfo where the update DTO uses NoWarrantyInfo. It is stored as
            // given, as is TelemetryServerTrackId, which may be empty or null.
            TelemetryServerTrackId = telemetryServerTrackId;
        }

        [DataMember]
        public DateTime? StartDate { get; set; }
        
        [DataMember]
        public DateTime? ExpireDate { get; set; }
        
        [DataMember]
        public bool ExpireDateExtended { get; set; }
        
        [DataMember]
        public DateTime? WarrantyLastSync { get; set; }
        
        [DataMember]
        public DateTime? PendingReadyTime { get; set; }
        
        [DataMember]
        public int WarrantyYears { get; set; }
        
        /// <param name="rmaReplacement">if the unit is a repaired/replaced unit</param>
        [DataMember]
        public bool RmaReplacement { get; set; }
        
        /// <param name="noInfo">No information on the specific unit</param>
        [DataMember]
        public bool NoInfo { get; set; }
        
        [DataMember]
        public string TelemetryServerTrackId { get; set; }
    }
}
