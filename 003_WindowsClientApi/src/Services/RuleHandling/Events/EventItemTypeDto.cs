/*
 * Enumerates the data types of an event item: integer, string or boolean.
 */
namespace WindowsClientApi.Services.RuleHandling.Events
{
    public enum EventItemTypeDto
    {
        Integer,
        String,
        Boolean
    }
}
