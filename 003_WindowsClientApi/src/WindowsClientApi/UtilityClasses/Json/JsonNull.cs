/*
 * Leaf node for the JSON null literal; all of its value accessors keep the base null defaults.
 */
namespace WindowsClientApi.UtilityClasses.Json
{
    public class JsonNull : JsonBase
    {
        public override void AppendJsonEncodedAsUtf8Internal(bool includeWhiteSpaces, int indentationCount, ref byte[] array, ref int count)
        {
            AppendToArray(ref array, ref count, Null);
        }
    }
}
