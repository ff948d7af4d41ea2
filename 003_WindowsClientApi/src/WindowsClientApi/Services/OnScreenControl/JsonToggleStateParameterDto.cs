/*
 * Adds no members; ParameterBaseDto serializes it under type discriminator 7.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.OnScreenControl;

[Dto]
public class JsonToggleStateParameterDto : ParameterBaseDto
{
    public JsonToggleStateParameterDto()
    {
    }
}
