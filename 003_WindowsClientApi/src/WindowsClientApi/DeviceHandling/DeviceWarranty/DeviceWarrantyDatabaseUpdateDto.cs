using System;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceWarranty
{
    /// <summary>
    /// Contains information about which device, on the specific server, that's warranty is updated.
    /// Extends the <see cref="Dto"/> class with AdmServerId to make sure that the correct device is updated with
    /// the current warranty information. <see cref="Dto.ServerId"/> is the server id of the Ids being returned from
    /// the logged in ADM Server.
    /// </summary>
    [DataContract]
    public class DeviceWarrantyDatabaseUpdateDto : Dto
    {
        /// <param name="serverId">The serverid of the requested device</param>
        /// <param name="deviceId">This device id, on the server</param>
        /// <param name="startDate">The date a unit has its first warranty day</param>
        /// <param name="expireDate">When the warranty for a specific device expire if not extended</param>
        /// <param name="expireDateExtended">If the warrant has been extended by using an insolvency flag</param>
        /// <param name="warrantyLastSync">When was the last time the warranty was successfully checked</param>
        /// <param name="pendingReadyTime">When was the warranty check done? Are later call to the webservice dependent on this</param>
        /// <param name="warrantyYears">Number of warranty years when sold</param>
        /// <param name="rmaReplacement">If the unit is a repaired/replaced unit</param>
        /// <param name="noWarrantyInfo">If the webservice returned no information on the range of [unitserial]</param>
        public DeviceWarrantyDatabaseUpdateDto(Guid serverId, int deviceId, DateTime? startDate, DateTime? expireDate, bool expireDateExtended, DateTime? warrantyLastSync, DateTime? pendingReadyTime, int warrantyYears, bool rmaReplacement, bool noWarrantyInfo) : base(serverId)
        {
            // DeviceId is an id on the server given by serverId, which goes to the Dto base. The
            // pair, not DeviceId alone, identifies which device is updated.
            DeviceId = deviceId;
            // The nullable dates are stored as given, and null passes through unchanged. Nothing
            // checks that StartDate comes before ExpireDate.
            StartDate = startDate;
            ExpireDate = expireDate;
            ExpireDateExtended = expireDateExtended;
            WarrantyLastSync = warrantyLastSync;
            PendingReadyTime = pendingReadyTime;
            // WarrantyYears is not range-checked, so zero or a negative value reaches the
            // receiver. All properties have public setters, so any value can be replaced after
            // construction.
            WarrantyYears = warrantyYears;
            RmaReplacement = rmaReplacement;
            NoWarrantyInfo = noWarrantyInfo;
        }

        /// <param name="deviceId">this device id, on the server</param>
        [DataMember]
        public int DeviceId { get; set; }
        
        /// <param name="startDate">The date a unit has its first warranty day</param>
        [DataMember]
        public DateTime? StartDate { get; set; }
        
        /// <param name="expireDate">when the warranty for a specific device expire if not extended</param>
        [DataMember]
        public DateTime? ExpireDate { get; set; }
        
        /// <param name="expireDateExtended">if the warrant has been extended with 1 year by using an insolvency flag</param>
        [DataMember]
        public bool ExpireDateExtended { get; set; }
        
        /// <param name="warrantyLastSync">when was the last time the warranty was successfully checked</param>
        [DataMember]
        public DateTime? WarrantyLastSync { get; set; }
        
        /// <param name="pendingReadyTime">when was the warranty check done? Are later call to the webservice dependent on this</param>
        [DataMember]
        public DateTime? PendingReadyTime { get; set; }
        
        /// <param name="warrantyYears">how many years warranty this device got when sold</param>
        [DataMember]
        public int WarrantyYears { get; set; }
        
        /// <param name="rmaReplacement">if the unit is a repaired/replaced unit</param>
        [DataMember]
        public bool RmaReplacement { get; set; }
        
        /// <param name="noWarrantyInfo">if the webservice returned no information on the range of [unitserial]</param>
        [DataMember]
        public bool NoWarrantyInfo { get; set; }

    }
}
