/*
 * Holds a string value and writes it as a quoted JSON literal, ignoring the whitespace and
 * indentation arguments.
 */
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace WindowsClientApi.UtilityClasses.Json
{
    public class JsonString : JsonBase
    {
        private readonly string value;

        public JsonString(string value)
        {
            this.value = value;
        }

        public override string ValueAsString
        {
            get { return value; }
        }

        public override void AppendJsonEncodedAsUtf8Internal(bool includeWhiteSpaces, int indentationCount, ref byte[] array, ref int count)
        {
            AppendToArray(ref array, ref count, QuotationMark);
            // Escaping is left to System.Text.Json's JsonEncodedText with the relaxed encoder.
            AppendToArray(ref array, ref count, Encoding.UTF8.GetBytes(JsonEncodedText.Encode(value, JavaScriptEncoder.UnsafeRelaxedJsonEscaping).Value));
            AppendToArray(ref array, ref count, QuotationMark);
        }
    }
}
