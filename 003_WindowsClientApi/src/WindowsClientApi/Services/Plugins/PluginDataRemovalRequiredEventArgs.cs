/*
 * Serializable event-argument type adding no members beyond ServerEventArgs.
 */
namespace WindowsClientApi.Services.Plugins
{
	using System.Runtime.Serialization;
	using WindowsClientApi.Common;

	/// <summary>
	/// Opts the type into DataContractSerializer serialization.
	/// </summary>
	[DataContract]
	public class PluginDataRemovalRequiredEventArgs : ServerEventArgs
	{
	}
}
