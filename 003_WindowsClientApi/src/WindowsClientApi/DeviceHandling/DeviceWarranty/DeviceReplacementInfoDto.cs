/*
 * Describes one replacement device by numeric id, name and purchase link. The id is fixed after
 * construction, while the name and link can still be changed.
 */
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.DeviceHandling.DeviceWarranty
{
    [DataContract]
    public class DeviceReplacementInfoDto : Dto
    {

        [DataMember]
        public int Id  { get; private set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string LinkToBuy { get; set; }

        public DeviceReplacementInfoDto(int id, string name, string linkToBuy)
        {
            Id = id;
            Name = name;
            LinkToBuy = linkToBuy;
        }



    }
}
