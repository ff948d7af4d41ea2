/*
 * Request for a web page that carries only the server id passed to the Dto base.
 */
using System;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.WebPages.Dtos;

[Dto]
public class GetWebPageRequestDto : Dto
{
    public GetWebPageRequestDto(Guid serverId) : base(serverId)
    {
    }
    
    public GetWebPageRequestDto()
    {
    }
}
