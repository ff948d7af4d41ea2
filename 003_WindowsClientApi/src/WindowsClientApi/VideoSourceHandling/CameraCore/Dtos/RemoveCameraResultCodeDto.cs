namespace WindowsClientApi.VideoSourceHandling.CameraCore.Dtos;

public enum RemoveCameraResultCodeDto
{
    /// <summary>
    /// Ok is zero, so a default value reads as success.
    /// </summary>
    Ok,
    /// <summary>
    /// One of the supplied cameras are already removed. Neither of the supplied cameras are removed. 
    /// </summary>
    AlreadyRemovedError,
    AlreadyInMaintenance,
    /// <summary>
    /// This error is currently used to return results with errors, even if device agent is not responding,
    /// or we could not hadle the request to remove cameras due to other unknown errors in the process.
    /// </summary>
    UnspecifiedError
}
