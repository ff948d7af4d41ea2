namespace WindowsClientApi.Video.Recording
{
    using System;
    using System.Runtime.Serialization;

    using WindowsClientApi.Common;

    /// <summary>
    /// Represents a Data Transfer Object for Timelapse KeyFrame.
    /// </summary>
    [DataContract]
    public class KeyFrameDto : Dto
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="KeyFrameDto"/> class.
        /// </summary>
        /// <param name="timeStamp">The time stamp.</param>
        /// <param name="positionX">The position X.</param>
        /// <param name="positionY">The position Y.</param>
        /// <param name="sizeX">The size X.</param>
        /// <param name="sizeY">The size Y.</param>
        public KeyFrameDto(DateTime timeStamp, double positionX, double positionY, double sizeX, double sizeY)
        {
            // Position and size are plain doubles stored without range checks, so nothing here
            // fixes a unit or rules out negative sizes. The timestamp keeps whatever DateTime Kind
            // the caller used, and the private setters stop outside code from changing any value.
            this.TimeStamp = timeStamp;
            this.PositionX = positionX;
            this.PositionY = positionY;
            this.SizeX = sizeX;
            this.SizeY = sizeY;
        }

        /// <summary>
        /// Gets the time stamp.
        /// </summary>
        /// <value>
        /// The time stamp.
        /// </value>
        [DataMember]
        public DateTime TimeStamp { get; private set; }

        /// <summary>
        /// Gets or sets the position X.
        /// </summary>
        /// <value>
        /// The position X.
        /// </value>
        [DataMember]
        public double PositionX { get; private set; }

        /// <summary>
        /// Gets or sets the position Y.
        /// </summary>
        /// <value>
        /// The position Y.
        /// </value>
        [DataMember]
        public double PositionY { get; private set; }

        /// <summary>
        /// Gets or sets the size X.
        /// </summary>
        /// <value>
        /// The size X.
        /// </value>
        [DataMember]
        public double SizeX { get; private set; }

        /// <summary>
        /// Gets or sets the size Y.
        /// </summary>
        /// <value>
        /// The size Y.
        /// </value>
        [DataMember]
        public double SizeY { get; private set; }
    }
}
