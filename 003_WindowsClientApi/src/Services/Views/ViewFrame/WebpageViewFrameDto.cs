/*
 * A view frame that shows a web page, given by Url and an optional WebPageId.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.Views.ViewFrame;

[Dto]
public class WebpageViewFrameDto : ViewFrameDto
{
    public WebpageViewFrameDto()
    {
        // Url starts as an empty string instead of null, and WebPageId as null. The other
        // constructors store the url as passed, null included.
        Url = string.Empty;
    }

    public WebpageViewFrameDto(string name, string url, int? webPageId) : base(name)
    {
        Url = url;
        WebPageId = webPageId;
    }

    public WebpageViewFrameDto(int? id, int? version, string name, string url, int? webPageId, bool hasEditAccess = false, bool hasMoveAccess = false, bool hasRemoveAccess = false) : base(id, version, name, hasEditAccess, hasMoveAccess, hasRemoveAccess)
    {
        Url = url;
        WebPageId = webPageId;
    }

    public WebpageViewFrameDto(Guid serverId, int? id, int? version, string name, string url, int? webPageId) : base(serverId, id, version, name)
    {
        Url = url;
        WebPageId = webPageId;
    }

    [JsonInclude]
    public string Url { get; set; }

    [JsonInclude]
    public int? WebPageId { get; set; }
}
