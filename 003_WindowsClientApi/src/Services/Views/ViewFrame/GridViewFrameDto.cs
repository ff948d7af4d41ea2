/*
 * A view frame laid out as a grid of Columns by Rows, whose cells are the GridLayoutItemDto
 * entries in Layouts.
 */
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.Views.Layout;

namespace WindowsClientApi.Services.Views.ViewFrame;

[Dto]
public class GridViewFrameDto : ContainerViewFrameDto<GridLayoutItemDto>
{
    /// <summary>
    /// Columns and Rows stay 0, and Layouts is an empty list.
    /// </summary>
    public GridViewFrameDto()
    {
    }

    /// <summary>
    /// Columns comes before rows in every constructor here, the reverse of GridLayoutItemDto. No
    /// constructor checks that items fit: a 2 by 2 grid accepts an item at row 5.
    /// </summary>
    public GridViewFrameDto(string name, int columns, int rows, IList<GridLayoutItemDto> layouts) : base(name, layouts)
    {
        Columns = columns;
        Rows = rows;
    }

    public GridViewFrameDto(int? id, int? version, string name, int columns, int rows, IList<GridLayoutItemDto> layouts, bool hasEditAccess = false, bool hasMoveAccess = false, bool hasRemoveAccess = false) : base(id, version, name, layouts, hasEditAccess, hasMoveAccess, hasRemoveAccess)
    {
        Columns = columns;
        Rows = rows;
    }

    public GridViewFrameDto(Guid serverId, int? id, int? version, string name, int columns, int rows, IList<GridLayoutItemDto> layouts) : base(serverId, id, version, name, layouts)
    {
        Columns = columns;
        Rows = rows;
    }

    [JsonInclude]
    public int Columns { get; set; }

    [JsonInclude]
    public int Rows { get; set; }

}
