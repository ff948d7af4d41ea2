/*
 * Carries the outcome of one child job: a detailed result, a simple status, and string parameters
 * keyed by ChildJobResultParameterType. Each public constructor sets Result and Status and builds
 * Parameters, three of them from fixed keys and one from a dictionary the caller supplies.
 */
namespace WindowsClientApi.Common.LongRunning
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class ChildJobResultDto : Dto
    {
        public ChildJobResultDto(DetailedChildJobResult result, SimpleChildJobResult status)
        {
            // An empty dictionary, so callers can add entries or read it straight away without
            // first checking for null.
            this.Parameters = new Dictionary<ChildJobResultParameterType, string>();
            this.Result = result;
            this.Status = status;
        }

        public ChildJobResultDto(DetailedChildJobResult result, string item, SimpleChildJobResult status)
        {
            // Holds one entry, Item mapped to item; a null item is stored as a null value.
            this.Parameters = new Dictionary<ChildJobResultParameterType, string>
                {
                    {
                        ChildJobResultParameterType.Item, item
                    }
                };
            this.Result = result;
            this.Status = status;
        }

        public ChildJobResultDto(DetailedChildJobResult result, string macAddress, string address, SimpleChildJobResult status)
        {
            // Holds two entries, keyed DeviceMacAddress and DeviceAddress; macAddress comes before
            // address in the argument list.
            this.Parameters = new Dictionary<ChildJobResultParameterType, string>
            {
                { ChildJobResultParameterType.DeviceMacAddress, macAddress },
                { ChildJobResultParameterType.DeviceAddress, address }
            };
            this.Result = result;
            this.Status = status;
        }

        public ChildJobResultDto(DetailedChildJobResult result, IDictionary<ChildJobResultParameterType, string> parameters, SimpleChildJobResult status)
        {
            // Keeps the caller's dictionary itself, not a copy, and makes no null check, so a null
            // argument leaves Parameters null.
            this.Parameters = parameters;
            this.Result = result;
            this.Status = status;
        }

        /// <summary>
        /// Sets nothing, so all three properties keep their defaults, with Parameters null.
        /// </summary>
        private ChildJobResultDto()
        {
        }

        [DataMember]
        public DetailedChildJobResult Result { get; private set; }

        [DataMember]
        public IDictionary<ChildJobResultParameterType, string> Parameters { get; private set; }

        [DataMember]
        public SimpleChildJobResult Status { get; private set; }
    }

    [DataContract]
    public enum ChildJobResultParameterType
    {
        [EnumMember]
        Item,
        [EnumMember]
        NewAddress,
        [EnumMember]
        FailedParameters,
        [EnumMember]
        FailedActionRules,
        [EnumMember]
        FailedStreamProfiles,
        [EnumMember]
        FailedVmdWindows,
        [EnumMember]
        FailedPrivacyMasks,
        [EnumMember]
        DeviceAddress,
        [EnumMember]
        DeviceMacAddress,
        [EnumMember]
        NewDeviceMacAddress,
        [EnumMember]
        ProductType,
        [EnumMember]
        NewProductType,
        [EnumMember]
        DiskAction = 13
    }
}
