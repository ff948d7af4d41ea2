/*
 * Carries one change-tracked nullable flag through JSON, with a derived changed indicator.
 */
using System.Text.Json.Serialization;

namespace WindowsClientApi.Common.UserHandling;

[Dto]
public class RemoveCategoriesFromEventPrivilegesDto : Dto
{
	[JsonInclude]
	public ChangeAwareDto<bool?> IsRemoveCategoriesFromEventPrevented { get; set; }

	/// <summary>
	/// Excluded from JSON and recomputed on each read from the wrapped flag's ValueChanged.
	/// </summary>
	[JsonIgnore]
	public bool HasBeenChanged => IsRemoveCategoriesFromEventPrevented.ValueChanged;

	public RemoveCategoriesFromEventPrivilegesDto()
	{
	}
}
