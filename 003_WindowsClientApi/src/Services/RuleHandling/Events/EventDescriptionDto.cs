/*
 * Describes one kind of device event as a tree that serializes to nested JSON. It holds a topic
 * description, two readable names, a topic filter string, and three lists of item descriptions
 * named Source, Key and Data. Each list element is an EventItemDescriptionDto, which names its
 * signature and any legal values.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Events;

[Dto]
public class EventDescriptionDto: Dto
{
    /// <summary>
    /// Stores the three lists as given, with no copy or null check, so a null list is serialized as
    /// null.
    /// </summary>
    public EventDescriptionDto(
        TopicDescriptionDto topicDescription,
        string niceName,
        string parentNiceName,
        string topicFilter,
        IList<EventItemDescriptionDto> source,
        IList<EventItemDescriptionDto> key,
        IList<EventItemDescriptionDto> data)
    {
        TopicDescription = topicDescription;
        NiceName = niceName;
        ParentNiceName = parentNiceName;
        TopicFilter = topicFilter;
        Source = source;
        Key = key;
        Data = data;
    }

    public EventDescriptionDto()
    { }

    [JsonInclude]
    public TopicDescriptionDto TopicDescription { get; set; }

    [JsonInclude] 
    public string NiceName { get; set; }

    [JsonInclude]
    public string ParentNiceName { get; set; }

    [JsonInclude]
    public string TopicFilter { get; set; }

    [JsonInclude]
    public IList<EventItemDescriptionDto> Source { get; set; }

    [JsonInclude]
    public IList<EventItemDescriptionDto> Key { get; set; }

    [JsonInclude]
    public IList<EventItemDescriptionDto> Data { get; set; }
}
