/*
 * Wraps one change-tracked nullable flag for JSON and reports whether it changed.
 */
using System.Text.Json.Serialization;

// ReSharper disable once CheckNamespace
namespace WindowsClientApi.Common.UserHandling;

[Dto]
public class AddCategoriesToEventPrivilegesDto : Dto
{
	[JsonInclude]
	public ChangeAwareDto<bool?> IsAddCategoriesToEventPrevented { get; set; }

	/// <summary>
	/// Not serialized; it is computed each read from the wrapped flag's ValueChanged.
	/// </summary>
	[JsonIgnore]
	public bool HasBeenChanged => IsAddCategoriesToEventPrevented.ValueChanged;

	public AddCategoriesToEventPrivilegesDto()
	{
	}
}
