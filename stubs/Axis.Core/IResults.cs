// Stand-in for Axis.Core (the maker's core library, not available): the receiver of streamed results
// that facade methods take as a parameter; the project's code calls none of its members.
namespace Axis.Core;

public interface IResults<T>
{
}
