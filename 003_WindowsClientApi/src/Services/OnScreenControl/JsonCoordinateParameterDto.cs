/*
 * Adds no members; ParameterBaseDto serializes it under type discriminator 8.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.OnScreenControl;

[Dto]
public class JsonCoordinateParameterDto : ParameterBaseDto
{
    public JsonCoordinateParameterDto()
    {
    }
}
