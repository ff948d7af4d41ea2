/*
 * Enumerates the kinds of input a component action parameter can take, from a range to a check
 * box.
 */
namespace WindowsClientApi.Services.ComponentActions.Dtos
{
    public enum ComponentActionParameterType
    {
        Range,
        Enumeration,
        TextField,
        TextBox,
        CheckBox
    }
}
