/*
 * Adds no members; ParameterBaseDto serializes it under type discriminator 4.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.OnScreenControl;

[Dto]
public class JsonContextParameterDto : ParameterBaseDto
{
    public JsonContextParameterDto()
    {
    }
}
