/*
 * Supplies media, index and metadata streams for the current file writer, with a renewal request
 * method and an event named for it.
 */
using System;
using System.IO;

namespace AcsCore.MediaFileFormat
{
    public interface IRecordingStreamProvider
    {
        event EventHandler<EventArgs> RenewalRequested;

        FileWriterId CurrentFileWriterId { get; }

        Stream ProvideMediaStream();

        Stream ProvideIndexStream();

        Stream ProvideMetadataStream();

        void RequestRenewal();

        void ResetStreams();
    }
}
