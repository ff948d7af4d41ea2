/*
 * Server event carrying the ids of cameras that changed and of cameras that were removed. Either
 * list may be null, as the CanBeNull annotations allow, and the constructor stores the given
 * references without copying them.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

using JetBrains.Annotations;

using WindowsClientApi.Common;

namespace WindowsClientApi.VideoSourceHandling.Cameras;

[Dto]
public class CameraFlushRequiredEventArgs : ServerEventArgs
{
	public CameraFlushRequiredEventArgs([CanBeNull]IReadOnlyList<int> changedCameraIds, [CanBeNull]IReadOnlyList<int> removedCameraIds)
	{
		ChangedCameraIds = changedCameraIds;
		RemovedCameraIds = removedCameraIds;
	}

	public CameraFlushRequiredEventArgs() //Deserialization
	{
	}

	[JsonInclude]
	[CanBeNull]
	public IReadOnlyList<int> ChangedCameraIds { get; set; }

	[JsonInclude]
	[CanBeNull]
	public IReadOnlyList<int> RemovedCameraIds { get; set; }
}
