/*
 * Parses JSON text into a tree of JsonBase nodes and writes such trees back out as UTF-8 JSON.
 * Parse starts ParseRecursive at index 0, which tries the literals true, false and null, then the
 * object, array, integer and string parsers in turn. Every parser advances one shared index passed
 * by ref, and nested values recurse back into ParseRecursive. Any syntax error is thrown as the
 * private ParseException, which Parse turns into a null result. Encoding runs the other way: each
 * subclass appends its bytes to a growing buffer through AppendToArray, and GetJsonEncodedAsUtf8
 * trims that buffer to the bytes written.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace WindowsClientApi.UtilityClasses.Json
{
    /// <summary>
    /// The virtual accessors give neutral answers (null or 0) so a caller can query any node
    /// without knowing its concrete type; subclasses override the ones that apply to them.
    /// </summary>
    public abstract class JsonBase
    {
        /// <summary>
        /// Token bytes are shared by the subclasses' encoders, so each token is UTF-8 encoded once
        /// rather than on every append.
        /// </summary>
        protected static readonly byte[] ArrayOpeningBracket = Encoding.UTF8.GetBytes("[");
        protected static readonly byte[] ArrayClosingBracket = Encoding.UTF8.GetBytes("]");
        protected static readonly byte[] DictionaryOpeningBracket = Encoding.UTF8.GetBytes("{");
        protected static readonly byte[] DictionaryClosingBracket = Encoding.UTF8.GetBytes("}");
        protected static readonly byte[] Comma = Encoding.UTF8.GetBytes(",");
        protected static readonly byte[] Colon = Encoding.UTF8.GetBytes(":");
        protected static readonly byte[] QuotationMark = Encoding.UTF8.GetBytes("\"");
        protected static readonly byte[] True = Encoding.UTF8.GetBytes("true");
        protected static readonly byte[] False = Encoding.UTF8.GetBytes("false");
        protected static readonly byte[] Null = Encoding.UTF8.GetBytes("null");

        /// <summary>
        /// Appends this node's UTF-8 JSON to array at position count, growing array as needed and
        /// advancing count past the written bytes; indentationCount is the nesting depth used when
        /// includeWhiteSpaces is true.
        /// </summary>
        public abstract void AppendJsonEncodedAsUtf8Internal(bool includeWhiteSpaces, int indentationCount, ref byte[] array, ref int count);

        public string JsonEncodedWithoutWhiteSpaces
        {
            get { return GetJsonEncoded(false); }
        }

        public string JsonEncodedWithWhiteSpaces
        {
            get { return GetJsonEncoded(true); }
        }

        public virtual string ValueAsString
        {
            get { return null; }
        }

        public virtual int? ValueAsInt
        {
            get { return null; }
        }

        public virtual bool? ValueAsBool
        {
            get { return null; }
        }

        public virtual int Count
        {
            get { return 0; }
        }

        public virtual JsonBase this[string key]
        {
            get { return null; }
            set { }
        }

        public virtual JsonBase this[int index]
        {
            get { return null; }
        }

        /// <summary>
        /// Returns null both for null input and for any text the parser rejects, such as a missing
        /// colon, a repeated key in one object, an unterminated string or an integer outside the
        /// int range.
        /// </summary>
        public static JsonBase Parse(string jsonString)
        {
            if (jsonString == null)
            {
                return null;
            }

            try
            {
                int index = 0;
                return ParseRecursive(jsonString, ref index);
            }
            catch (ParseException)
            {
                return null;
            }
        }

        public string GetJsonEncoded(bool includeWhiteSpaces)
        {
            return Encoding.UTF8.GetString(GetJsonEncodedAsUtf8(includeWhiteSpaces));
        }

        public byte[] GetJsonEncodedAsUtf8(bool includeWhiteSpaces)
        {
            // The buffer starts at 10000 bytes and AppendToArray doubles it as often as needed;
            // the loop below copies only the count bytes actually written.
            var array = new byte[10000];
            int count = 0;
            AppendJsonEncodedAsUtf8Internal(includeWhiteSpaces, 0, ref array, ref count);
            var res = new byte[count];
            for (int i = 0; i < count; i++)
            {
                res[i] = array[i];
            }

            return res;
        }

        protected static void AppendToArray<T>(ref T[] array, ref int count, T[] dataToAppend)
        {
            // Doubles until the data fits: with length 10000, count 9999 and 3 bytes to append,
            // 10002 bytes are needed, so one doubling to 20000 is enough.
            while (array.Length < count + dataToAppend.Length)
            {
                DuplicateArrayLength(ref array);
            }

            foreach (var item in dataToAppend)
            {
                array[count] = item;
                count++;
            }
        }

        private static void DuplicateArrayLength<T>(ref T[] array)
        {
            // The caller's reference is replaced through ref, so later appends write into the
            // larger buffer.
            var newArray = new T[2 * array.Length];

            for (int i = 0; i < array.Length; i++)
            {
                newArray[i] = array[i];
            }

            array = newArray;
        }

        private static JsonBase ParseRecursive(string jsonString, ref int index)
        {
            // Throwing at the end of the text here keeps index in range for the character checks
            // that every parser below makes.
            SkipWhiteSpaces(jsonString, ref index, true);

            if (SubStringAtIndex(jsonString, index, "true"))
            {
                index += "true".Length;
                return new JsonBoolean(true);
            }

            if (SubStringAtIndex(jsonString, index, "false"))
            {
                index += "false".Length;
                return new JsonBoolean(false);
            }

            if (SubStringAtIndex(jsonString, index, "null"))
            {
                index += "null".Length;
                return new JsonNull();
            }

            // Each parser returns null without moving index when the current character cannot
            // start its kind of value; if all four decline, the text is not a value.
            foreach (var parserDelegate in new ParserDelegate[] { TryParseToJsonObject, TryParseToJsonArray, TryParseToInt, TryParseToString })
            {
                var outputJsonElement = parserDelegate(jsonString, ref index);
                if (outputJsonElement != null)
                {
                    return outputJsonElement;
                }
            }

            throw new ParseException();
        }

        /// <summary>
        /// Returns false instead of reading past the end when the text is shorter than subString.
        /// </summary>
        private static bool SubStringAtIndex(string s, int index, string subString)
        {
            for (int i = 0; i < subString.Length; i++)
            {
                if ((index + i >= s.Length) || (s[index + i] != subString[i]))
                {
                    return false;
                }
            }

            return true;
        }

        #region Json parser functions
        private static JsonDict TryParseToJsonObject(string jsonString, ref int index)
        {
            if (jsonString[index] != '{')
            {
                return null;
            }

            index++;

            var jsonObject = new JsonDict();
            SkipWhiteSpaces(jsonString, ref index, true);
            // After a key, a colon and a value, the next non-space character must be a comma or
            // the closing brace; the loop ends only at '}', and the index++ after it moves past
            // that brace.
            while (jsonString[index] != '}')
            {
                var key = TryGetString(jsonString, ref index);
                if (key == null)
                {
                    throw new ParseException();
                }

                SkipWhiteSpaces(jsonString, ref index, true);
                if (jsonString[index] != ':')
                {
                    throw new ParseException();
                }

                index++;
                SkipWhiteSpaces(jsonString, ref index, true);
                // TryAdd fails on a key already present, so a repeated key rejects the whole text.
                if (!jsonObject.TryAdd(key, ParseRecursive(jsonString, ref index)))
                {
                    throw new ParseException();
                }

                SkipWhiteSpaces(jsonString, ref index, true);
                if (jsonString[index] == ',')
                {
                    index++;
                    SkipWhiteSpaces(jsonString, ref index, true);
                }
                else if (jsonString[index] != '}')
                {
                    throw new ParseException();
                }
            }

            index++;
            return jsonObject;
        }

        private static JsonArray TryParseToJsonArray(string jsonString, ref int index)
        {
            if (jsonString[index] != '[')
            {
                return null;
            }

            index++;

            var jsonArray = new JsonArray();
            SkipWhiteSpaces(jsonString, ref index, true);
            // Same pattern as the object parser without keys: values separated by commas until
            // ']'.
            while (jsonString[index] != ']')
            {
                jsonArray.Add(ParseRecursive(jsonString, ref index));
                SkipWhiteSpaces(jsonString, ref index, true);

                SkipWhiteSpaces(jsonString, ref index, true);
                if (jsonString[index] == ',')
                {
                    index++;
                    SkipWhiteSpaces(jsonString, ref index, true);
                }
                else if (jsonString[index] != ']')
                {
                    throw new ParseException();
                }
            }

            index++;
            return jsonArray;
        }

        private static JsonInt TryParseToInt(string jsonString, ref int index)
        {
            // Accepts only an optional leading minus followed by decimal digits; at "-42]" the
            // scan stops at ']', "-42" is parsed and index ends on ']'. A lone "-" or a number
            // beyond the int range fails int.TryParse and raises ParseException.
            if ((jsonString[index] != '-') && ((jsonString[index] < '0') || (jsonString[index] > '9')))
            {
                return null;
            }

            var i = index + 1;
            while ((i < jsonString.Length) && (jsonString[i] >= '0') && (jsonString[i] <= '9'))
            {
                i++;
            }

            if (!int.TryParse(jsonString.Substring(index, i - index), out var intResult))
            {
                throw new ParseException();
            }

            index = i;

            return new JsonInt(intResult);
        }

        private static JsonString TryParseToString(string jsonString, ref int index)
        {
            var str = TryGetString(jsonString, ref index);
            if (str != null)
            {
                return new JsonString(str);
            }

            return null;
        }

        private static string TryGetString(string jsonString, ref int index)
        {
            if (jsonString[index] != '\"')
            {
                return null;
            }

            // The scan jumps two characters at a backslash, so an escaped quote does not end the
            // string.
            var i = index + 1;
            while ((i < jsonString.Length) && (jsonString[i] != '\"'))
            {
                i += (jsonString[i] == '\\') ? 2 : 1;
            }

            // Running off the end without a closing quote returns null, which the callers treat as
            // a parse failure.
            if (i >= jsonString.Length)
            {
                return null;
            }

            // Only the escapes matched by the pattern are passed to Regex.Unescape; any other
            // backslash sequence stays in the value as written. Index then moves past the closing
            // quote.
            var res = Regex.Replace(jsonString.Substring(index + 1, i - (index + 1)), @"\\(u[0-9a-fA-F]{4}|[""\\/bfnrt])", match => Regex.Unescape(match.Value));
            index = i + 1;

            return res;
        }

        /// <summary>
        /// Every call in this file passes true, so reaching the end of the text while more input is
        /// expected always aborts the parse.
        /// </summary>
        private static void SkipWhiteSpaces(string jsonString, ref int index, bool throwIfEndOfString)
        {
            while ((index < jsonString.Length) && Char.IsWhiteSpace(jsonString[index]))
            {
                index++;
            }

            if ((index >= jsonString.Length) && throwIfEndOfString)
            {
                throw new ParseException();
            }
        }

        private delegate JsonBase ParserDelegate(string jsonString, ref int index);
        #endregion

        private class ParseException : Exception
        {
            public ParseException()
            {
            }
        }
    }
}
