/*
 * Points the remoting serializer at this one assembly for known types, and builds a new
 * one-element array on each read.
 */
using System.Collections.Generic;
using System.Reflection;
using Axis.Remoting.Connection.Serializing;

namespace WindowsClientApi.Common;

public class SerializerConfiguration : ISerializerConfiguration
{
    public IEnumerable<Assembly> KnownAssemblies => new[] { typeof(SerializerConfiguration).Assembly };
}
