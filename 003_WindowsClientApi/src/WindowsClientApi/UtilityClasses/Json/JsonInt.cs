/*
 * Leaf node for a 32-bit integer, read through ValueAsInt and written with the invariant culture,
 * so the current culture does not change the digits or sign; -7 becomes the bytes of -7.
 */
using System.Globalization;
using System.Text;

namespace WindowsClientApi.UtilityClasses.Json
{
    public class JsonInt : JsonBase
    {
        private readonly int value;

        public JsonInt(int value)
        {
            this.value = value;
        }

        public override int? ValueAsInt
        {
            get { return value; }
        }

        public override void AppendJsonEncodedAsUtf8Internal(bool includeWhiteSpaces, int indentationCount, ref byte[] array, ref int count)
        {
            AppendToArray(ref array, ref count, Encoding.UTF8.GetBytes(value.ToString(CultureInfo.InvariantCulture)));
        }
    }
}
