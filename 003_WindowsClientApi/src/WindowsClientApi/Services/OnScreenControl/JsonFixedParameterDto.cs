/*
 * Adds no members; ParameterBaseDto serializes it under type discriminator 5.
 */
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.OnScreenControl
{
    [Dto]
    public class JsonFixedParameterDto : ParameterBaseDto
    {
        public JsonFixedParameterDto()
        {
        }
    }
}
