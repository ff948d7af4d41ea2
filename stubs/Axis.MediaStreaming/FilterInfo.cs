// Stand-in for Axis.MediaStreaming.FilterInfo (the maker's media library, not available): a description of a
// filter and the filters after it, for diagnostics.
namespace Axis.MediaStreaming;

public class FilterInfo
{
    private readonly string name;
    private readonly int hashCode;
    private readonly IReadOnlyDictionary<string, string> details;
    private readonly FilterInfo[] children;

    public FilterInfo(string name, int hashCode, params FilterInfo[] children)
        : this(name, hashCode, new Dictionary<string, string>(), children)
    {
    }

    public FilterInfo(string name, int hashCode, IReadOnlyDictionary<string, string> details, params FilterInfo[] children)
    {
        this.name = name;
        this.hashCode = hashCode;
        this.details = details;
        this.children = children;
    }

    public override string ToString()
    {
        var detailText = string.Concat(details.Select(d => $" {d.Key}={d.Value}"));
        var childText = children.Length == 0 ? "" : " -> " + string.Join(", ", children.Select(c => c.ToString()));
        return $"{name}#{hashCode:X}{detailText}{childText}";
    }
}
