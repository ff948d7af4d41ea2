/*
 * Internal stored-frame conversions: rebuilding a media-type frame from raw bytes, and returning
 * frame data without the AacHbrAu header bytes.
 */
using System.Collections.Generic;
using Axis.MediaStreaming;

namespace AcsCore.MediaFileFormat.Private
{
    internal interface IStoredFrameConversionService
    {
        MediaFrame GetRepairedMediaTypeFrame(IReadOnlyList<byte> data);

        byte[] GetFrameDataWithoutAacHbrAuHeaderBytes(IReadOnlyList<byte> frameData);
    }
}
