/*
 * Shared base for arrays and objects, giving them whitespace helpers that produce output only when
 * includeWhiteSpaces is true. These helpers give tabs for indentation, CRLF for line breaks and a
 * single space after keys. The string helpers return the same text that the byte helpers append
 * into the shared growing buffer.
 */
namespace WindowsClientApi.UtilityClasses.Json
{
    public abstract class JsonCollectionBase : JsonBase
    {
        /// <summary>
        /// One tab per level, so a count of 3 gives three tabs; the result is empty when whitespace
        /// is off or the count is 0.
        /// </summary>
        protected static string GetIndentation(bool includeWhiteSpaces, int indentationCount)
        {
            var res = "";

            if (includeWhiteSpaces)
            {
                for (int i = 0; i < indentationCount; i++)
                {
                    res += "\t";
                }
            }

            return res;
        }

        protected static string GetLineBreak(bool includeWhiteSpaces)
        {
            if (!includeWhiteSpaces)
            {
                return "";
            }

            return "\r\n";
        }

        protected static string GetSpace(bool includeWhiteSpaces)
        {
            if (!includeWhiteSpaces)
            {
                return "";
            }

            return " ";
        }

        /// <summary>
        /// Appends indentationCount tab bytes, and a count of 0 appends an empty array, which
        /// leaves count unchanged.
        /// </summary>
        protected static void AppendIndentation(bool includeWhiteSpaces, int indentationCount, ref byte[] array, ref int count)
        {
            if (includeWhiteSpaces)
            {
                var res = new byte[indentationCount];
                for (int i = 0; i < indentationCount; i++)
                {
                    res[i] = (byte)'\t';
                }

                AppendToArray(ref array, ref count, res);
            }
        }

        /// <summary>
        /// Appends the two bytes CR and LF, and only when whitespace is on.
        /// </summary>
        protected static void AppendLineBreak(bool includeWhiteSpaces, ref byte[] array, ref int count)
        {
            if (includeWhiteSpaces)
            {
                var whitespace = new byte[] { (byte)'\r', (byte)'\n' };

                AppendToArray(ref array, ref count, whitespace);
            }
        }

        /// <summary>
        /// Used around the colon after an object key, so with whitespace a key is written as "key"
        /// : value.
        /// </summary>
        protected static void AppendSpace(bool includeWhiteSpaces, ref byte[] array, ref int count)
        {
            if (includeWhiteSpaces)
            {
                var whitespace = new byte[] { (byte)' ' };
                AppendToArray(ref array, ref count, whitespace);
            }
        }
    }
}
