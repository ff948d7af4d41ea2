using System;
using Axis.MediaStreaming;

namespace AcsCore.Export
{
    /// <summary>
    /// ASF stream attributes written to exported files.
    /// </summary>
    public class AxisExportAttributes
    {
        /// <summary>
        /// This holds the caller's array reference, not a copy, so later changes to that array show
        /// up in GetTransformTable.
        /// </summary>
        private readonly byte[] transformTable;

        /// <summary>
        /// Initializes a new instance of <see cref="AxisExportAttributes"/>.
        /// </summary>
        /// <param name="videoPort">Video source number.</param>
        /// <param name="cameraId">Camera ID.</param>
        /// <param name="cameraName">Camera name.</param>
        /// <param name="tiltOrientation">The orientation of a camera's tilt angle.</param>
        /// <param name="triggerName">Trigger name.</param>
        /// <param name="startTime">Exported start time.</param>
        /// <param name="stopTime">Exported stop time.</param>
        /// <param name="dewarpAttributes">Dewarp related information used by the client.</param>
        /// <param name="transformTable">Transform table used for dewarping PTZ recordings in the client.</param>
        /// <param name="notes">User notes.</param>
        /// <param name="isAudioEnabled">Was audio enabled at export time.</param>
        /// <param name="showOverlays">Was overlays enabled at export time.</param>
        /// <param name="quality">Recording quality in percent.</param>
        public AxisExportAttributes(
            string videoPort,
            string cameraId,
            string cameraName,
            FilePlayerTiltOrientation tiltOrientation,
            string triggerName,
            DateTime startTime,
            DateTime stopTime,
            FilePlayerDewarpAttributes? dewarpAttributes,
            byte[] transformTable,
            string notes,
            bool isAudioEnabled,
            bool showOverlays,
            FilePlayerQuality quality)
        {
            // No argument is checked, so null strings and null arrays are stored as given.
            VideoPort = videoPort;
            CameraId = cameraId;
            CameraName = cameraName;
            // The enum's numeric value is stored, so renumbering FilePlayerTiltOrientation changes
            // the exported value.
            TiltOrientation = (uint)tiltOrientation;
            TriggerName = triggerName;
            StartTime = startTime;
            StopTime = stopTime;
            // This is null when no dewarp information applies.
            DewarpAttributes = dewarpAttributes;
            this.transformTable = transformTable;
            Notes = notes;
            IsAudioEnabled = isAudioEnabled;
            ShowOverlays = showOverlays;
            // The enum's numeric value goes through int and is stored in a double property, so a
            // member worth 80 reads back as 80.0.
            Quality = (int)quality;
        }

        /// <summary>
        /// Gets the video source number attribute.
        /// </summary>
        public string VideoPort { get; }

        /// <summary>
        /// Gets the camera ID attribute.
        /// </summary>
        public string CameraId { get; }

        /// <summary>
        /// Gets the camera name attribute.
        /// </summary>
        public string CameraName { get; }

        /// <summary>
        /// Gets the orientation of the tilt of the camera in use at export time.
        /// </summary>
        public uint TiltOrientation { get; }

        /// <summary>
        /// Gets the Trigger name attribute.
        /// </summary>
        public string TriggerName { get; }

        /// <summary>
        /// Gets the exported start time attribute.
        /// </summary>
        public DateTime StartTime { get; }

        /// <summary>
        /// Gets the exported stop time attribute.
        /// </summary>
        public DateTime StopTime { get; }

        /// <summary>
        /// Gets the <see cref="FilePlayerDewarpAttributes"/>.
        /// </summary>
        public FilePlayerDewarpAttributes? DewarpAttributes { get; }

        /// <summary>
        /// Gets the user note attribute.
        /// </summary>
        public string Notes { get; }

        /// <summary>
        /// Gets a value indicating whether audio was enabled at the time of the export.
        /// </summary>
        public bool IsAudioEnabled { get; }

        /// <summary>
        /// Gets a value indicating whether overlays were enabled at the time of the export.
        /// </summary>
        public bool ShowOverlays { get; }

        /// <summary>
        /// Gets the recording quality attribute.
        /// </summary>
        public double Quality { get; }

        /// <summary>
        /// Gets the PTZ transform table needed for dewarping PTZ camera recordings in the client.
        /// </summary>
        /// <returns>PTZ transform table.</returns>
        public byte[] GetTransformTable()
        {
            // This returns the same array instance given to the constructor, possibly null.
            // Callers that modify it change this object's state.
            return transformTable;
        }
    }
}
