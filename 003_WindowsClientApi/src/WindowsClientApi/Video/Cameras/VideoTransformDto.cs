namespace WindowsClientApi.Video.Cameras
{
    /// <summary>
    /// Used when strong typing is not an option, such as when needing a list
    /// of different VideoTransforms. Inherited from when adding a new transform.
    /// </summary>
    public abstract class VideoTransformDto
    {   
    }
}
