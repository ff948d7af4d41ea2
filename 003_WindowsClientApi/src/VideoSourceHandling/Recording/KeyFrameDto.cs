/*
 * Serializable key frame of a masked region: at TimeStamp the box sits at PositionX, PositionY
 * with size SizeX by SizeY, all as doubles. BoundingBoxDto keeps a list of these.
 */
using System;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;


namespace WindowsClientApi.VideoSourceHandling.Recording
{
    
    [DtoAttribute]
    public class KeyFrameDto : Dto
    {
        /// <summary>
        /// Arguments map one to one onto the properties, in the same order.
        /// </summary>
        public KeyFrameDto(DateTime timeStamp, double positionX, double positionY, double sizeX, double sizeY)
        {
            TimeStamp = timeStamp;
            PositionX = positionX;
            PositionY = positionY;
            SizeX = sizeX;
            SizeY = sizeY;
        }

        public KeyFrameDto()
        {
        }

        [JsonInclude] 
        public DateTime TimeStamp { get; set; }
        [JsonInclude] 
        public double PositionX { get; set; }
        [JsonInclude] 
        public double PositionY { get; set; }

        [JsonInclude] 
        public double SizeX { get; set; }

        [JsonInclude] 
        public double SizeY { get; set; }
    }
    
}
