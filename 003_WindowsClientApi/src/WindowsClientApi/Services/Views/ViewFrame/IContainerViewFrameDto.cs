/*
 * Container view frames expose their child layout items as a read-only list.
 */
using System.Collections.Generic;
using WindowsClientApi.Services.Views.Layout;

namespace WindowsClientApi.Services.Views.ViewFrame;

public interface IContainerViewFrameDto
{
    IReadOnlyList<LayoutItemDto> LayoutItems { get; }
}
