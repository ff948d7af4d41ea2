namespace WindowsClientApi.Video.Cameras
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Common;
    using JetBrains.Annotations;

    /// <summary>
    /// Event args sent when camera changes must be flushed. 
    /// </summary>
    [DataContract]
    public class CameraFlushRequiredEventArgs : ServerEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CameraFlushRequiredEventArgs"/> class.
        /// </summary>
        /// <param name="changedCameraIds">
        /// A list identifying all changed cameras.
        /// </param>
        /// <param name="removedCameraIds">
        /// A list identifying all removed cameras.
        /// </param>
        public CameraFlushRequiredEventArgs(
            [CanBeNull] IReadOnlyList<int> changedCameraIds,
            [CanBeNull] IReadOnlyList<int> removedCameraIds)
        {
            // Either list may be null, as the CanBeNull annotations state, so readers check both
            // before iterating. Nothing here removes duplicate ids or an id present in both lists.
            this.ChangedCameraIds = changedCameraIds;
            RemovedCameraIds = removedCameraIds;
        }

        /// <summary>
        /// Gets or sets the list of camera database ids that are changed.
        /// </summary>
        [DataMember, CanBeNull]
        public IReadOnlyList<int> ChangedCameraIds { get; set; } 

        /// <summary>
        /// Gets or sets the list of camera database ids that are deleted.
        /// </summary>
        [DataMember, CanBeNull]
        public IReadOnlyList<int> RemovedCameraIds { get; set; }
    }
}
