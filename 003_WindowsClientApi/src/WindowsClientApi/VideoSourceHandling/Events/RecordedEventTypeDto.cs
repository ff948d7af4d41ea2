using System.Text.Json.Serialization;
using Axis.Core.Contracts;
using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Events
{
    /// <summary>
    /// Provides event type data.
    /// </summary>
    [Dto]
    public sealed class RecordedEventTypeDto
    {
        /// <summary>
        /// Creates a new <see cref="RecordedEventTypeDto"/> object.
        /// </summary>
        public RecordedEventTypeDto(
            int id,
            string name,
            string title,
            string description,
            string color)
        {
            // Only color goes through Parameter.RequiresNotNull; name, title and description are
            // stored unchecked. The parameterless constructor skips this check entirely, so a
            // deserialized Color can still be null.
            Parameter.RequiresNotNull(color);
            Id = id;
            Name = name;
            Title = title;
            Description = description;
            Color = color;
        }

        /// <summary>
        /// Create an empty <see cref="RecordedEventTypeDto"/> object. Needed for JSON parsing.
        /// </summary>
        public RecordedEventTypeDto()
        {
        }

        /// <summary>
        /// The event type id.
        /// </summary>
        [JsonInclude]
        public int Id { get; set; }

        /// <summary>
        /// The event type name.
        /// </summary>
        [JsonInclude]
        public string Name { get; set; }

        /// <summary>
        /// The event type title.
        /// </summary>
        [JsonInclude]
        public string Title { get; set; }

        /// <summary>
        /// The event type description.
        /// </summary>
        [JsonInclude]
        public string Description { get; set; }

        /// <summary>
        /// The event type color definition as string.
        /// </summary>
        [JsonInclude]
        public string Color { get; set; }

        /// <inheritdoc/>
        public override string ToString()
        {
            // Title and Description are left out of this text.
            return $"Id: {Id}, Name: {Name}, Color: {Color}";
        }
    }
}
