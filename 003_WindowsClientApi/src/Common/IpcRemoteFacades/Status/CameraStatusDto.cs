/*
 * Carries one camera's id, name and recording-error flag. It is serializable so it can travel
 * inside StatusDto's camera list, and its setters are public, so values can change after
 * construction.
 */
using System;

namespace WindowsClientApi.Common.IpcRemoteFacades.Status
{
    [Serializable]// Used by .Net Remoting
    public class CameraStatusDto
    {
        public CameraStatusDto(int id, string cameraName, bool hasRecordingError)
        {
            Id = id;
            CameraName = cameraName;
            HasRecordingError = hasRecordingError;
        }
        
        public int Id { get; set; }

        public string CameraName { get; set; }

        public bool HasRecordingError { get; set; }
    }
}
