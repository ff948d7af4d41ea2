/*
 * Service contract with two async operations: one returns a string built from a
 * SwiftConnectionFileInfoDto, the other takes camera ids and returns integers.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using WindowsClientApi.Common;
using WindowsClientApi.Video.Cameras;

namespace WindowsClientApi.Video.Bodyworn
{
	[ServiceContract]
	public interface IBodywornFacade
	{
        Task<string> GenerateConnectionInfoFileAsync(SwiftConnectionFileInfoDto swiftConnectionFileInfo);
        Task<IReadOnlyList<int>> CamerasConnectedToBodywornUserAsync(IReadOnlyList<CameraIdDto> cameraIds);
	}
}
