/*
 * Event data that carries the FileWriterId given at construction.
 */
using System;

namespace AcsCore.MediaFileFormat
{
    public class FileClosedEventArgs : EventArgs
    {
        public FileClosedEventArgs(FileWriterId fileWriterId)
        {
            this.FileWriterId = fileWriterId;
        }

        public FileWriterId FileWriterId { get; }
    }
}
