namespace WindowsClientApi.Services.AudioManager.Dtos;

/// <summary>
///     Contains data for <see cref="AudioManagerTargetDto">AudioManagerTargetDto</see>
/// </summary>
public class AudioManagerAudioSourceDto
{
    /// <summary>
    ///     Gets AudioSourceId
    /// </summary>
    [JsonInclude]
    public int AudioSourceId { get; set; }

    /// <summary>
    ///     Gets Name
    /// </summary>
    [JsonInclude]
    public string Name { get; set; }

    /// <summary>
    ///     Gets enabled
    /// </summary>
    [JsonInclude]
    public bool Enabled { get; set; }

    /// <summary>
    ///     Default constructor required by the conversion script
    /// </summary>
    public AudioManagerAudioSourceDto()
    {
    }
}
