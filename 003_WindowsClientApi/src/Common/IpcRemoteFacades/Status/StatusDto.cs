/*
 * Serializable status snapshot holding per-camera states, an HTTP port and a server id;
 * CameraStatusList stays null until it is set.
 */
using System;
using System.Collections.Generic;

namespace WindowsClientApi.Common.IpcRemoteFacades.Status
{
    [Serializable]// Used by .Net Remoting
    public class StatusDto
    {
        public IList<CameraStatusDto> CameraStatusList { get; set; }
        
        public int AcsHttpPort { get; set; }
        
        public string ServerId { get; set; }
    }
}
