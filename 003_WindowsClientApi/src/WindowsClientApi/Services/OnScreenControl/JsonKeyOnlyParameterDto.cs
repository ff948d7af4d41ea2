/*
 * Adds no members; ParameterBaseDto serializes it under type discriminator 6.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.OnScreenControl;

[Dto]
public class JsonKeyOnlyParameterDto : ParameterBaseDto
{
    public JsonKeyOnlyParameterDto()
    {
    }
}
