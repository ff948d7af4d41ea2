using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using Axis.Core;
using WindowsClientApi.Common;
using WindowsClientApi.Common.ServerManagement;
using WindowsClientApi.Common.UserHandling.Component;
using WindowsClientApi.DeviceHandling.Devices;
using WindowsClientApi.VideoSourceHandling.Cameras;
using Xunit;

namespace Backend.Tests.WindowsClientApi;

/// <summary>Jobs that span whole families of the contract assembly, found by reflection.</summary>
public class ContractFamilyTests
{
    // The assembly the remoting layer is pointed at (J1) is the one scanned here.
    private static readonly Type[] ApiTypes =
        new SerializerConfiguration().KnownAssemblies.SelectMany(a => a.GetTypes()).ToArray();

    [Fact]
    public void EveryJsonDerivedTypeRoundTripsAsItsBase()
    {
        Assert.Contains(typeof(ServerEventArgs), ApiTypes);
        var bases = ApiTypes.Where(t => t.IsDefined(typeof(JsonDerivedTypeAttribute), false)).ToList();
        Assert.True(bases.Count >= 30);
        foreach (var baseType in bases)
        {
            foreach (var derived in baseType.GetCustomAttributes<JsonDerivedTypeAttribute>(false).Select(a => a.DerivedType))
            {
                var sent = RuntimeHelpers.GetUninitializedObject(derived);
                var values = derived.GetProperties()
                    .Where(p => p.SetMethod?.IsPublic == true && !p.IsDefined(typeof(JsonIgnoreAttribute)) && IsSimple(p.PropertyType))
                    .ToList();
                values.ForEach(p => p.SetValue(sent, Sample(p.PropertyType, 1)));

                var received = JsonSerializer.Deserialize(JsonSerializer.Serialize(sent, baseType), baseType);

                Assert.IsType(derived, received);
                values.ForEach(p => Assert.Equal(p.GetValue(sent), p.GetValue(received)));
            }
        }
    }

    [Fact]
    public void DtosAndEventsAreStampedWithTheServerId()
    {
        var previous = Dto.ServerGuid;
        var process = Guid.NewGuid();
        var given = Guid.NewGuid();
        Dto.ServerGuid = process;
        try
        {
            Assert.Equal(process, new IdDto(1).ServerId);
            Assert.Equal(process, new CameraFlushRequiredEventArgs().ServerId);
            Assert.Equal(process, new AuxDeviceDto(name: "speaker").ServerId);
            Assert.Equal(given, new IdDto(given, 1).ServerId);

            ServerIdDto server = given;
            Assert.Equal(given, server.ServerId);

            var privilege = new ComponentPrivilegeBoolDto(given, "component", "permission", true);
            Assert.Equal(given, privilege.ServerId);
            Assert.Equal(given, privilege.PrivilegeValue.ServerId);

            privilege.ChangeServerId(process);
            Assert.Equal(process, privilege.ServerId);
        }
        finally
        {
            Dto.ServerGuid = previous;
        }
    }

    [Fact]
    public void WithChangesOnlyTheGivenValues()
    {
        var withMethods = ApiTypes
            .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            .Where(m => m.Name == "With" && m.GetParameters().All(p => p.ParameterType.IsGenericType && p.ParameterType.GetGenericTypeDefinition() == typeof(With<>)))
            .ToList();
        Assert.True(withMethods.Count >= 30);
        foreach (var with in withMethods)
        {
            var parameters = with.GetParameters();
            var properties = parameters.Select(p => PropertyFor(with.DeclaringType, p.Name)).ToArray();
            var start = with.Invoke(RuntimeHelpers.GetUninitializedObject(with.DeclaringType),
                parameters.Select((p, i) => Given(p, properties[i], 1, i)).ToArray());
            var serverId = (start as Dto)?.ServerId;
            var serverIdGiven = properties.Any(p => p?.Name == nameof(Dto.ServerId));

            for (var changed = 0; changed < parameters.Length; changed++)
            {
                if (properties[changed] == null)
                {
                    continue;
                }
                var copy = with.Invoke(start, parameters.Select((p, i) => i == changed ? Given(p, properties[i], 2, i) : Keep(p)).ToArray());

                Assert.NotSame(start, copy);
                Assert.True(serverIdGiven || Equals(serverId, (copy as Dto)?.ServerId));
                for (var i = 0; i < parameters.Length; i++)
                {
                    if (properties[i] != null)
                    {
                        var expected = i == changed ? Sample(properties[i].PropertyType, 2, i) : properties[i].GetValue(start);
                        AssertSameValue(expected, properties[i].GetValue(copy));
                    }
                }
            }
        }
    }

    [Fact]
    public void PrivilegeChangesAreTrackedByEveryAggregator()
    {
        var trackers = ApiTypes
            .Where(t => !t.IsAbstract)
            .Select(t => (Type: t, Flag: t.GetProperties().FirstOrDefault(p => p.Name is "AnyChanges" or "HasAnyChanges" or "HasBeenChanged")))
            .Where(x => x.Flag != null)
            .ToList();
        Assert.True(trackers.Count >= 14);
        foreach (var (type, flag) in trackers)
        {
            var tracked = type.GetProperties()
                .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(ChangeAwareDto<>))
                .ToList();
            Assert.NotEmpty(tracked);
            var dto = Activator.CreateInstance(type, nonPublic: true);
            tracked.ForEach(p => p.SetValue(dto, Activator.CreateInstance(p.PropertyType, new object[] { null })));
            Assert.False((bool)flag.GetValue(dto), type.Name);

            foreach (var property in tracked)
            {
                var value = property.GetValue(dto);
                var valueProperty = property.PropertyType.GetProperty(nameof(ChangeAwareDto<int>.Value));
                valueProperty.SetValue(value, valueProperty.GetValue(value));
                Assert.True((bool)flag.GetValue(dto), type.Name + "." + property.Name);
                property.SetValue(dto, Activator.CreateInstance(property.PropertyType, new object[] { null }));
            }
        }
    }

    private static PropertyInfo PropertyFor(Type type, string name) =>
        type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)
        ?? type.GetProperties().FirstOrDefault(p => p.Name.StartsWith(name, StringComparison.OrdinalIgnoreCase));

    private static object Keep(ParameterInfo parameter) => Activator.CreateInstance(parameter.ParameterType);

    private static object Given(ParameterInfo parameter, PropertyInfo property, int which, int salt) =>
        property == null ? Keep(parameter) : Activator.CreateInstance(parameter.ParameterType, Sample(property.PropertyType, which, salt));

    private static void AssertSameValue(object expected, object actual)
    {
        if (expected is null || expected is string || expected.GetType().IsValueType)
        {
            Assert.Equal(expected, actual);
        }
        else
        {
            Assert.Same(expected, actual);
        }
    }

    private static bool IsSimple(Type type)
    {
        type = Nullable.GetUnderlyingType(type) ?? type;
        return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(Guid) || type == typeof(DateTime);
    }

    private static readonly Dictionary<(Type, int), object> Samples = new();

    /// <summary>A value of the given type; values 1 and 2 differ, and so do simple values of another salt.</summary>
    private static object Sample(Type type, int which, int salt = 0)
    {
        type = Nullable.GetUnderlyingType(type) ?? type;
        if (type.IsEnum)
        {
            var values = Enum.GetValues(type);
            return values.GetValue(values.Length - which);
        }
        if (type == typeof(bool))
        {
            return which == 1;
        }
        if (type == typeof(string))
        {
            return "value" + which + "." + salt;
        }
        if (type == typeof(Guid))
        {
            return new Guid(which, (short)salt, 0, new byte[8]);
        }
        if (type == typeof(DateTime))
        {
            return new DateTime(2024, 1, which, 0, 0, 0, DateTimeKind.Utc);
        }
        if (type.IsPrimitive)
        {
            return Convert.ChangeType(which + 10 * salt, type);
        }
        lock (Samples)
        {
            if (!Samples.TryGetValue((type, which), out var sample))
            {
                sample = type == typeof(Uri) ? new Uri("http://host" + which + "/")
                    : type.IsArray ? Array.CreateInstance(type.GetElementType(), which)
                    : type.IsInterface ? Array.CreateInstance(type.GetGenericArguments()[0], which)
                    : RuntimeHelpers.GetUninitializedObject(type.IsAbstract ? ApiTypes.First(t => type.IsAssignableFrom(t) && !t.IsAbstract) : type);
                Samples[(type, which)] = sample;
            }
            return sample;
        }
    }
}
