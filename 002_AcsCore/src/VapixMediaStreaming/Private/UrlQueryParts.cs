/*
 * Collects name=value strings in insertion order and joins them with '&' into a query; integers
 * are formatted with the invariant culture.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace AcsCore.VapixMediaStreaming.Private
{
    internal class UrlQueryParts
    {
        public void Add(string parameter, string value)
        {
            parts.Add(
                string.Format(
                    CultureInfo.InvariantCulture,
                    "{0}={1}",
                    parameter,
                    value));
        }

        public void Add(string parameter, int value)
        {
            Add(parameter, value.ToString(CultureInfo.InvariantCulture));
        }

        public override string ToString()
        {
            // Aggregate without a seed throws InvalidOperationException on an empty list; the
            // builder always adds a video or camera part first.
            return parts.Aggregate((workingSentence, next) => workingSentence + "&" + next);
        }

        private readonly List<string> parts = new List<string>();
    }
}
