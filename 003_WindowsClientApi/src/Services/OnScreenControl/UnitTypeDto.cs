/*
 * Enumerates two numeric unit kinds: Integer or Fraction.
 */
namespace WindowsClientApi.Services.OnScreenControl
{
    public enum UnitTypeDto
    {
        Integer,
        Fraction,
    }
}
