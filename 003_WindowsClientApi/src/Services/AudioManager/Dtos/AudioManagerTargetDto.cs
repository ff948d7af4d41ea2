namespace WindowsClientApi.Services.AudioManager.Dtos;

/// <summary>
///     Contains audio device data needed for Audio API
/// </summary>
[Dto]
public class AudioManagerTargetDto : Dto
{
    /// <summary>
    ///     Initializes a new instance of the <see cref="AudioManagerTargetDto"/> class.
    /// </summary>
    /// <param name="id">The id.</param>
    /// <param name="niceName">The name.</param>
    /// <param name="type">The type <see cref="AudioManagerTargetType"/> </param>
    /// <param name="audioSources">A list of audio sources <see cref="AudioManagerAudioSourceDto"/> </param>
    /// <param name="model">The model of the audio device.</param>
    /// <param name="macAddress">The ethernet MAC address of the audio device.</param>
    /// <param name="children">A collection of the targets children.</param>
    public AudioManagerTargetDto(
        int id,
        string niceName,
        AudioManagerTargetType type,
        IReadOnlyList<AudioManagerAudioSourceDto> audioSources,
        string model,
        string macAddress,
        IEnumerable<int> children)
    {
        // Every argument is stored as given; none is null-checked, and the base Dto receives no
        // server id here.
        Id = id;
        NiceName = niceName;
        Type = type;
        // The audio source list is kept by reference, not copied, so later changes to a mutable
        // list passed in show through this property.
        AudioSources = audioSources;
        Model = model;
        MacAddress = macAddress;
        // Children keeps the caller's sequence; if it is a deferred query, it is evaluated again
        // each time it is enumerated, including during serialization.
        Children = children;
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="AudioManagerTargetDto"/> class.
    /// </summary>
    public AudioManagerTargetDto()
    {
    }

    /// <summary>
    ///     Gets The id.
    /// </summary>
    [JsonInclude]
    public int Id { get; set; }

    /// <summary>
    ///     Gets the name.
    /// </summary>
    [JsonInclude]
    public string NiceName { get; set; }

    /// <summary>
    ///     Gets the type <see cref="AudioManagerTargetType"/>
    /// </summary>
    [JsonInclude]
    public AudioManagerTargetType Type { get; set; }

    /// <summary>
    ///     Gets a list of audio sources <see cref="AudioManagerAudioSourceDto"/>
    /// </summary>
    [JsonInclude]
    public IReadOnlyList<AudioManagerAudioSourceDto> AudioSources { get; set; }

    /// <summary>
    ///     Gets the model of the audio device.
    /// </summary>
    [JsonInclude]
    public string Model { get; set; }

    /// <summary>
    ///     Gets the ethernet MAC address of the audio device.
    /// </summary>
    [JsonInclude]
    public string MacAddress { get; set; }

    /// <summary>
    ///     Gets a collection of the targets children.
    /// </summary>
    [JsonInclude]
    public IEnumerable<int> Children { get; set; }
}
