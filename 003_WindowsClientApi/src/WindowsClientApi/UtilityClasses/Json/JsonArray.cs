/*
 * Ordered JSON array node that keeps its child nodes in a list. Its indexing tolerates
 * out-of-range positions, and it can look up the first object that matches a predicate or a key
 * and value. Serialisation writes the opening bracket, then each child one level deeper, puts
 * commas only between elements, and closes at the array's own depth.
 */
using System;
using System.Collections.Generic;

namespace WindowsClientApi.UtilityClasses.Json
{
    public class JsonArray : JsonCollectionBase
    {
        public JsonArray()
        {
            ElementsInList = new List<JsonBase>();
        }

        public List<JsonBase> ElementsInList { get; }

        public override int Count
        {
            get { return ElementsInList.Count; }
        }

        /// <summary>
        /// An index outside the list returns null instead of throwing, which matches the base
        /// indexer.
        /// </summary>
        public override JsonBase this[int index]
        {
            get
            {
                if ((index < 0) || (index >= ElementsInList.Count))
                {
                    return null;
                }

                return ElementsInList[index];
            }
        }

        public void Add(JsonBase element)
        {
            ElementsInList.Add(element);
        }

        /// <summary>
        /// Unlike the indexer, an invalid index here throws from List.RemoveAt.
        /// </summary>
        public void RemoveAt(int index)
        {
            ElementsInList.RemoveAt(index);
        }

        /// <summary>
        /// Matches the first object whose key holds that integer; a missing key or a non-integer
        /// value yields null, which never equals an int.
        /// </summary>
        public JsonDict GetFirstDict(string key, int value)
        {
            return GetFirstDict(d => d[key]?.ValueAsInt == value);
        }

        public JsonDict GetFirstDict(string key, string value)
        {
            return GetFirstDict(d => d[key]?.ValueAsString == value);
        }

        /// <summary>
        /// Scans in list order and skips elements that are not objects, returning null when nothing
        /// matches or the array is empty.
        /// </summary>
        public JsonDict GetFirstDict(Func<JsonDict, bool> compareFunction)
        {
            foreach (var jsonBase in ElementsInList)
            {
                if (jsonBase is JsonDict jsonDict && compareFunction(jsonDict))
                {
                    return jsonDict;
                }
            }

            return null;
        }

        /// <summary>
        /// With whitespace, an array holding 1 and 2 at depth 0 is written as "[", CRLF, tab "1",
        /// comma, CRLF, tab "2", CRLF, "]". Without whitespace it is written as [1,2], and an empty
        /// array becomes "[" CRLF "]".
        /// </summary>
        public override void AppendJsonEncodedAsUtf8Internal(bool includeWhiteSpaces, int indentationCount, ref byte[] array, ref int count)
        {
            AppendIndentation(includeWhiteSpaces, indentationCount, ref array, ref count);
            AppendToArray(ref array, ref count, ArrayOpeningBracket);
            AppendLineBreak(includeWhiteSpaces, ref array, ref count);
            for (int i = 0; i < ElementsInList.Count; i++)
            {
                // If element is an array or a dictionary, its indentation will be done inside its own JsonEncoded method, according to the indentation that was given to it (current indentation + 1).
                if (ElementsInList[i] is JsonCollectionBase)
                {
                    ElementsInList[i].AppendJsonEncodedAsUtf8Internal(includeWhiteSpaces, indentationCount + 1, ref array, ref count);
                }
                else
                {
                    // Scalars write no indentation of their own, so the array indents them and
                    // passes zero.
                    AppendIndentation(includeWhiteSpaces, indentationCount + 1, ref array, ref count);
                    ElementsInList[i].AppendJsonEncodedAsUtf8Internal(includeWhiteSpaces, 0, ref array, ref count);
                }

                // If this is not the last element in the array, then we append a comma (the rest of the text will come in the next iteration).
                if (i + 1 < ElementsInList.Count)
                {
                    AppendToArray(ref array, ref count, Comma);
                }

                AppendLineBreak(includeWhiteSpaces, ref array, ref count);
            }

            AppendIndentation(includeWhiteSpaces, indentationCount, ref array, ref count);
            AppendToArray(ref array, ref count, ArrayClosingBracket);
        }
    }
}
