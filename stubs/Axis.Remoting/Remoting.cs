// Stand-in for Axis.Remoting (the maker's remoting library, not available): the types that the client API
// contracts name. The remoting itself is not part of this product.
using System.Reflection;

namespace Axis.Remoting.Common
{
    /// <summary>Untyped data carried by a remote result stream.</summary>
    public class Data
    {
    }
}

namespace Axis.Remoting.Connection.Serializing
{
    /// <summary>Tells the remoting serializer which assemblies hold the types it may transfer.</summary>
    public interface ISerializerConfiguration
    {
        IEnumerable<Assembly> KnownAssemblies { get; }
    }
}

namespace Axis.Remoting.Server.Attributes
{
    /// <summary>Marks a facade method whose calls the remoting server logs less.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ReduceLoggingAttribute : Attribute
    {
    }
}

// Axis.Remoting.Contracts: the device DTOs import it but use nothing from it.
namespace Axis.Remoting.Contracts
{
    internal static class NamespaceMarker
    {
    }
}
