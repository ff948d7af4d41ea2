namespace WindowsClientApi.Video.Recording
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using WindowsClientApi.Common;

    /// <summary>
    /// Represents a Data Transfer Object for Timelapse Bounding Box.
    /// </summary>
    [DataContract]
    public class BoundingBoxDto : Dto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BoundingBoxDto"/> class.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="maskingEffect">The masking effect.</param>
        /// <param name="hasEndPoint">if set to <c>true</c> [has end point].</param>
        public BoundingBoxDto(int id, MaskingEffect maskingEffect, bool hasEndPoint)
        {
            // Id, MaskingEffect and HasEndPoint have private setters, so outside code cannot
            // change them once the constructor has set them.
            this.Id = id;
            this.MaskingEffect = maskingEffect;
            this.HasEndPoint = hasEndPoint;
            // KeyFrames starts as an empty, writable list so callers can add frames right away.
            // The public setter still lets a caller replace the whole list, including with null.
            this.KeyFrames = new List<KeyFrameDto>();
        }

        /// <summary>
        /// Gets the id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        [DataMember]
        public int Id { get; private set; }

        /// <summary>
        /// Gets the type of the masking effect.
        /// </summary>
        /// <value>
        /// The type of the masking effect.
        /// </value>
        [DataMember]
        public MaskingEffect MaskingEffect { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this instance has end point.
        /// </summary>
        /// <value>
        /// <c>True</c> if this instance has end point; <c>False</c> otherwise.
        /// </value>
        [DataMember]
        public bool HasEndPoint { get; private set; }

        /// <summary>
        /// Gets or sets the key frames.
        /// </summary>
        /// <value>
        /// The key frames.
        /// </value>
        [DataMember]
        public IList<KeyFrameDto> KeyFrames { get; set; }
    }
}
