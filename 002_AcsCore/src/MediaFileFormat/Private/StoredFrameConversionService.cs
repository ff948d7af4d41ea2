/*
 * Repairs payloads from older stored frames. It either rebuilds a media-type frame with repaired
 * video sequence headers, or drops a fixed four-byte header from audio data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AcsCore.MediaStreaming;
using Axis.MediaStreaming;

namespace AcsCore.MediaFileFormat.Private
{
    internal class StoredFrameConversionService : IStoredFrameConversionService
    {
        const int AacHbrAuHeaderLength = 4;

        private readonly IAxisMediaTypeService axisMediaTypeService;

        public StoredFrameConversionService(IAxisMediaTypeService axisMediaTypeService)
        {
            this.axisMediaTypeService = axisMediaTypeService;
        }

        public MediaFrame GetRepairedMediaTypeFrame(IReadOnlyList<byte> data)
        {
            var mediaTypes = this.axisMediaTypeService.GetMediaTypes(data);
            var videoTypes = mediaTypes.Where(t => t.MajorFormat == MajorFormat.Video).ToArray();
            var repairedVideoTypes = videoTypes.Select(t => this.axisMediaTypeService.GetVideoTypeWithRepairedSequenceHeader(t));
            // Except keeps the non-video types but also removes duplicates among them; in the
            // rebuilt list, the repaired video types come first.
            var otherTypes = mediaTypes.Except(videoTypes);
            var repairedMediaTypes = repairedVideoTypes.Concat(otherTypes).ToArray();
            return this.axisMediaTypeService.CreateMediaTypeFrame(repairedMediaTypes);
        }

        public byte[] GetFrameDataWithoutAacHbrAuHeaderBytes(IReadOnlyList<byte> frameData)
        {
            // Copies everything after the first four bytes, so a 260-byte payload becomes 256
            // bytes. The input needs at least four bytes, or the array size is negative.
            var actualFrameDataBytes = new byte[frameData.Count - AacHbrAuHeaderLength];
            Array.Copy(frameData.ToArray(), AacHbrAuHeaderLength, actualFrameDataBytes, 0, actualFrameDataBytes.Length);

            return actualFrameDataBytes;
        }
    }
}
