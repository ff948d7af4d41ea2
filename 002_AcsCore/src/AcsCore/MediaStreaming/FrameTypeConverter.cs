/*
 * Extension mapping a key-frame flag to FrameType: true gives IFrame, false PFrame.
 */
using System;
using Axis.MediaStreaming;

namespace AcsCore.MediaStreaming
{
    internal static class FrameTypeConverter
    {
        public static FrameType GetFrameType(this Boolean keyFrame)
        {
            return keyFrame ? FrameType.IFrame : FrameType.PFrame;
        }
    }
}
