using System.Collections.Generic;
using System.Linq;

namespace WindowsClientApi.UtilityClasses.Json
{
    public class JsonDict : JsonCollectionBase
    {
        private readonly Dictionary<string, JsonBase> dictionary;

        public JsonDict()
        {
            dictionary = new Dictionary<string, JsonBase>();
        }

        public override int Count
        {
            get { return dictionary.Count; }
        }

        public override JsonBase this[string key]
        {
            get
            {
                if (dictionary.TryGetValue(key, out var property))
                {
                    return property;
                }

                return null;
            }
            set { dictionary[key] = value; }
        }

        public bool TryAdd(string key, JsonBase element)
        {
            try
            {
                dictionary.Add(key, element);
                return true;
            }
            catch (System.ArgumentException)
            {
                return false;
            }
        }

        public bool TryRemove(string key)
        {
            try
            {
                return dictionary.Remove(key);
            }
            catch (System.ArgumentNullException)
            {
                return false;
            }
        }

        public override void AppendJsonEncodedAsUtf8Internal(bool includeWhiteSpaces, int indentationCount, ref byte[] array, ref int count)
        {
            AppendIndentation(includeWhiteSpaces, indentationCount, ref array, ref count);

            AppendToArray(ref array, ref count, DictionaryOpeningBracket);
            AppendLineBreak(includeWhiteSpaces, ref array, ref count);
            for (int i = 0; i < dictionary.Count; i++)
            {
                AppendIndentation(includeWhiteSpaces, indentationCount + 1, ref array, ref count);

                // Append key.
                new JsonString(dictionary.ElementAt(i).Key).AppendJsonEncodedAsUtf8Internal(includeWhiteSpaces, 0, ref array, ref count);

                // Append colon that separates the key from the value, plus whitespace.
                AppendSpace(includeWhiteSpaces, ref array, ref count);
                AppendToArray(ref array, ref count, Colon);

                if (dictionary.ElementAt(i).Value is JsonCollectionBase)
                {
                    AppendLineBreak(includeWhiteSpaces, ref array, ref count);
                    // If element is an array or a dictionary, its indentation will be done inside its own JsonEncoded method, according to the indentation that was given to it (current indentation + 1).
                    dictionary.ElementAt(i).Value.AppendJsonEncodedAsUtf8Internal(includeWhiteSpaces, indentationCount + 1, ref array, ref count);
                }
                else
                {
                    AppendSpace(includeWhiteSpaces, ref array, ref count);
                    dictionary.ElementAt(i).Value.AppendJsonEncodedAsUtf8Internal(includeWhiteSpaces, 0, ref array, ref count);
                }

                // If this is not the last element in the dictionary, then we append a comma (the rest of the text will come in the next iteration).
                if (i + 1 < dictionary.Count)
                {
                    AppendToArray(ref array, ref count, Comma);
                }

                AppendLineBreak(includeWhiteSpaces, ref array, ref count);
            }

            AppendIndentation(includeWhiteSpaces, indentationCount, ref array, ref count);
            AppendToArray(ref array, ref count, DictionaryClosingBracket);
        }
    }
}
