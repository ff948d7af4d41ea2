/*
 * Leaf node holding a boolean, read through ValueAsBool and written as the literal true or false;
 * it ignores the whitespace and indentation arguments.
 */
namespace WindowsClientApi.UtilityClasses.Json
{
    public class JsonBoolean : JsonBase
    {
        private readonly bool value;

        public JsonBoolean(bool value)
        {
            this.value = value;
        }

        public override bool? ValueAsBool
        {
            get { return value; }
        }

        public override void AppendJsonEncodedAsUtf8Internal(bool includeWhiteSpaces, int indentationCount, ref byte[] array, ref int count)
        {
            AppendToArray(ref array, ref count, value ? True : False);
        }
    }
}
