/*
 * Event payload carrying one DiagnosticInfo snapshot to DiagnosticFilter's DiagnosticUpdate
 * subscribers.
 */
using System;

namespace AcsCore.MediaStreaming
{
    public class DiagnosticEventArgs : EventArgs
    {
        public DiagnosticEventArgs(DiagnosticInfo information)
        {
            this.Information = information;
        }

        public DiagnosticInfo Information { get; }
    }
}
