/*
 * Input for GenerateConnectionInfoFileAsync: a Guid identity passed to Dto, plus a settable site
 * name and list of IP addresses.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Video.Bodyworn
{
    [DataContract]
    public class SwiftConnectionFileInfoDto : Dto
    {
        public SwiftConnectionFileInfoDto(Guid id) 
            : base(id)
        {
        }

        [DataMember] public string SiteName { get; set; }
        [DataMember] public IList<string> IpAddress { get; set; }
    }
}
