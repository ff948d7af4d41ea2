/*
 * Rule action that creates a named bookmark with a description. CameraId is nullable, so an
 * instance may carry no camera at all.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.RuleHandling.Actions;

[Dto]
public class BookmarkActionDto : ActionDto
{
	public BookmarkActionDto(int? id, int? version)
		: base(id, version, ActionType.Bookmark)
	{
	}

	public BookmarkActionDto()
	{
	}

	[JsonInclude]
	public int? CameraId { get; set; }

	[JsonInclude]
	public string BookmarkName { get; set; }

	[JsonInclude]
	public string BookmarkDescription { get; set; }
}
