/*
 * Serializable description of a device's audio side: identity (id, name, model, MAC address),
 * whether it has a microphone, its speaker support, its audio source ids and its internal speaker
 * devices. The shorter constructor forwards to the full one with the static ServerGuid.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Streaming.MediaStreaming;

namespace WindowsClientApi.DeviceHandling.Devices
{
    [DtoAttribute]
    public class AudioDeviceDto : Dto
    {
        /// <summary>
        /// The boolean named hasAudioSource here lands in the hasMicrophone parameter of the full
        /// constructor and so in HasMicrophone.
        /// </summary>
        public AudioDeviceDto(int id, string name, string model, string macAddress, bool hasAudioSource, SpeakerSupportDto speakerSupport, ICollection<int?> audioSources, IList<InternalSpeakerDeviceDto> internalSpeakerDevices) 
            : this(ServerGuid, id, name, model, macAddress, hasAudioSource, speakerSupport, audioSources, internalSpeakerDevices)
        {
        }
        
        public AudioDeviceDto(Guid serverId, int id, string name, string model, string macAddress, bool hasMicrophone, SpeakerSupportDto speakerSupport, ICollection<int?> audioSources, IList<InternalSpeakerDeviceDto> internalSpeakerDevices) : base(serverId)
        {
            Id = id;
            Name = name;
            Model = model;
            MacAddress = macAddress;
            HasMicrophone = hasMicrophone;
            SpeakerSupport = speakerSupport;
            // Both collections are stored by reference, not copied, so the caller's later changes
            // show through.
            AudioSources = audioSources;
            InternalSpeakerDevices = internalSpeakerDevices;
        }

        public AudioDeviceDto()
        {
        }

        [JsonInclude]
        public int Id { get; set; }

        [JsonInclude]
        public string Name { get; set; }

        [JsonInclude]
        public string Model { get; set; }

        [JsonInclude]
        public string MacAddress { get; set; }

        [JsonInclude]
        public bool HasMicrophone { get; set; }

        [JsonInclude]
        public SpeakerSupportDto SpeakerSupport { get; set; }

        [JsonInclude]
        public IList<InternalSpeakerDeviceDto> InternalSpeakerDevices { get; set; }

        /// <summary>
        /// Entries are nullable ints, so the collection may hold null entries alongside source ids.
        /// </summary>
        [JsonInclude]
        public ICollection<int?> AudioSources { get; set; }
    }
}
