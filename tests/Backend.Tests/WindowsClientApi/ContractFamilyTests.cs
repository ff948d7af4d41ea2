/*
 * Each test picks a whole family of types or methods from the serializer's known assemblies by
 * reflection. It first asserts a minimum count, so a filter that matches nothing cannot pass.
 * Instances are usually made with GetUninitializedObject, which runs no constructor, and their
 * simple properties are filled from Sample. The test then checks a behaviour across the family:
 * polymorphic JSON round trips, server id stamping, With copies, deep clones and change flags.
 * Dto.ServerGuid is static, so the test that changes it puts it back in a finally block.
 */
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
using HotspotLayoutItemDto = WindowsClientApi.Video.LiveViewLayout.HotspotLayoutItemDto;
using LegacyViewFrameDto = WindowsClientApi.Video.LiveViewLayout.ViewFrameDto;

namespace Backend.Tests.WindowsClientApi;

/// <summary>Checks that span whole families of the contract assembly, found by reflection.</summary>
public class ContractFamilyTests
{
    // The assembly the remoting layer is pointed at is the one scanned here.
    private static readonly Type[] ApiTypes =
        new SerializerConfiguration().KnownAssemblies.SelectMany(a => a.GetTypes()).ToArray();

    [Fact]
    public void EveryJsonDerivedTypeRoundTripsAsItsBase()
    {
        // This makes sure the scanned assemblies include the one that holds the event types.
        Assert.Contains(typeof(ServerEventArgs), ApiTypes);
        var bases = ApiTypes.Where(t => t.IsDefined(typeof(JsonDerivedTypeAttribute), false)).ToList();
        Assert.True(bases.Count >= 30);
        foreach (var baseType in bases)
        {
            foreach (var derived in baseType.GetCustomAttributes<JsonDerivedTypeAttribute>(false).Select(a => a.DerivedType))
            {
                // No constructor runs here, so types without a parameterless constructor can be
                // tested; any property not set below keeps its default.
                var sent = RuntimeHelpers.GetUninitializedObject(derived);
                var values = derived.GetProperties()
                    .Where(p => p.SetMethod?.IsPublic == true && !p.IsDefined(typeof(JsonIgnoreAttribute)) && IsSimple(p.PropertyType))
                    .ToList();
                // The salt is the property's position, so like-typed properties get different
                // values: the third int property gets 1 + 10·2 = 21, and swapped properties would
                // fail.
                values.ForEach(p => p.SetValue(sent, Sample(p.PropertyType, 1, values.IndexOf(p))));

                // Serializing as the base type makes the derived type's discriminator part of the
                // JSON; deserializing as the base must rebuild the derived type.
                var received = JsonSerializer.Deserialize(JsonSerializer.Serialize(sent, baseType), baseType);

                Assert.IsType(derived, received);
                values.ForEach(p => Assert.Equal(p.GetValue(sent), p.GetValue(received)));
            }
        }
    }

    [Fact]
    public void DtosAndEventsAreStampedWithTheServerId()
    {
        // Dto.ServerGuid is process-wide; the finally block restores it so later tests see the old
        // value.
        var previous = Dto.ServerGuid;
        var process = Guid.NewGuid();
        var given = Guid.NewGuid();
        Dto.ServerGuid = process;
        try
        {
            // Constructors without a server id take it from Dto.ServerGuid when they run.
            Assert.Equal(process, new IdDto(1).ServerId);
            Assert.Equal(process, new CameraFlushRequiredEventArgs().ServerId);
            Assert.Equal(process, new AuxDeviceDto(name: "speaker").ServerId);
            Assert.Equal(given, new IdDto(given, 1).ServerId);

            // A Guid converts implicitly to ServerIdDto, which carries it as its server id.
            ServerIdDto server = given;
            Assert.Equal(given, server.ServerId);

            var privilege = new ComponentPrivilegeBoolDto(given, "component", "permission", true);
            Assert.Equal(given, privilege.ServerId);
            // The nested privilege value must get the same server id as its owner.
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
        // Only With methods whose parameters are all With<T> count.
        var withMethods = ApiTypes
            .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            .Where(m => m.Name == "With" && m.GetParameters().All(p => p.ParameterType.IsGenericType && p.ParameterType.GetGenericTypeDefinition() == typeof(With<>)))
            .ToList();
        Assert.True(withMethods.Count >= 30);
        foreach (var with in withMethods)
        {
            var parameters = with.GetParameters();
            // A property is null when no property name matches the parameter or starts with it;
            // such parameters are only passed empty.
            var properties = parameters.Select(p => PropertyFor(with.DeclaringType, p.Name)).ToArray();
            var (first, second) = (Samples(properties, 1), Samples(properties, 2));
            // A null value makes an empty With<T>, which the test expects to keep the current
            // value; otherwise With<T> wraps the value.
            object Argument(int i, object[] values) =>
                values?[i] == null ? Activator.CreateInstance(parameters[i].ParameterType) : Activator.CreateInstance(parameters[i].ParameterType, values[i]);
            // Calling With on an uninitialized object with all first values builds the starting
            // state.
            var start = with.Invoke(RuntimeHelpers.GetUninitializedObject(with.DeclaringType), parameters.Select((_, i) => Argument(i, first)).ToArray());
            // The server id is checked only when no parameter sets it and the result is a Dto.
            var serverId = properties.Any(p => p?.Name == nameof(Dto.ServerId)) ? null : (start as Dto)?.ServerId;

            foreach (var changed in Enumerable.Range(0, parameters.Length).Where(i => properties[i] != null))
            {
                // Only the changed parameter gets its second value; all the others are passed
                // empty.
                var copy = with.Invoke(start, parameters.Select((_, i) => Argument(i, i == changed ? second : null)).ToArray());

                Assert.NotSame(start, copy);
                Assert.True(serverId == null || serverId == ((Dto)copy).ServerId);
                for (var i = 0; i < parameters.Length; i++)
                {
                    if (properties[i] != null)
                    {
                        var expected = i == changed ? second[i] : properties[i].GetValue(start);
                        var actual = properties[i].GetValue(copy);
                        // Strings and value types are compared by value; other values must be the
                        // very instance from start, so With keeps references.
                        Assert.True(expected is null or string || expected.GetType().IsValueType ? Equals(expected, actual) : ReferenceEquals(expected, actual));
                    }
                }
            }
        }
    }

    [Fact]
    public void ClonesCopyEveryValueAndTheParametersDeeply()
    {
        // Delegates also have a Clone() method, so they are left out with abstract types.
        var cloneables = ApiTypes
            .Where(t => !t.IsAbstract && t.GetMethod("Clone", Type.EmptyTypes) != null && !t.IsSubclassOf(typeof(Delegate)))
            .Where(t => !t.IsSubclassOf(typeof(LegacyViewFrameDto))) // frames copy id, version, name and items: LegacyViewTreeTests
            .ToList();
        Assert.True(cloneables.Count >= 11);
        foreach (var type in cloneables)
        {
            var original = RuntimeHelpers.GetUninitializedObject(type);
            var values = type.GetProperties()
                .Where(p => p.SetMethod != null && p.Name != nameof(Dto.ServerId) && IsSimple(p.PropertyType))
                .Where(p => !(type == typeof(HotspotLayoutItemDto) && p.Name == nameof(HotspotLayoutItemDto.LayoutIndex))) // its Clone has no layout index
                .ToList();
            // SetMethod also returns a non-public setter, so properties with private setters are
            // filled as well.
            values.Select((p, i) => (p, i)).ToList().ForEach(x => x.p.SetMethod.Invoke(original, new[] { Sample(x.p.PropertyType, 1, x.i) }));
            // Non-simple properties whose type has its own Clone() must be copied deeply; each
            // gets a new instance made through its public parameterless constructor.
            var parameters = type.GetProperties().Where(p => !IsSimple(p.PropertyType) && p.PropertyType.GetMethod("Clone", Type.EmptyTypes) != null).ToList();
            parameters.ForEach(p => p.SetValue(original, Activator.CreateInstance(p.PropertyType)));

            var clone = type.GetMethod("Clone", Type.EmptyTypes).Invoke(original, null);

            Assert.IsType(type, clone);
            Assert.NotSame(original, clone);
            values.ForEach(p => Assert.True(Equals(p.GetValue(original), p.GetValue(clone)), type.Name + "." + p.Name));
            foreach (var parameter in parameters)
            {
                Assert.IsType(parameter.PropertyType, parameter.GetValue(clone));
                // A shared instance in the clone would fail here, even if its type is right.
                Assert.NotSame(parameter.GetValue(original), parameter.GetValue(clone));
            }
        }
    }

    [Fact]
    public void PrivilegeChangesAreTrackedByEveryAggregator()
    {
        // A type counts as a tracker if it has any of the three change-flag properties.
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
            // nonPublic allows a private parameterless constructor.
            var dto = Activator.CreateInstance(type, nonPublic: true);
            // Each ChangeAwareDto<T> is replaced by a fresh one built from null, so the flag must
            // start false.
            tracked.ForEach(p => p.SetValue(dto, Activator.CreateInstance(p.PropertyType, new object[] { null })));
            Assert.False((bool)flag.GetValue(dto), type.Name);

            foreach (var property in tracked)
            {
                var value = property.GetValue(dto);
                var valueProperty = property.PropertyType.GetProperty(nameof(ChangeAwareDto<int>.Value));
                // Writing back the current value must still raise the flag; an equal assignment
                // counts as a change.
                valueProperty.SetValue(value, valueProperty.GetValue(value));
                Assert.True((bool)flag.GetValue(dto), type.Name + "." + property.Name);
                // The changed wrapper is replaced with a fresh one before the next property is
                // tried.
                property.SetValue(dto, Activator.CreateInstance(property.PropertyType, new object[] { null }));
            }
        }
    }

    /// <summary>
    /// An exact, case-insensitive name match wins; otherwise the first property whose name starts
    /// with the parameter name is used.
    /// </summary>
    private static PropertyInfo PropertyFor(Type type, string name) =>
        type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)
        ?? type.GetProperties().FirstOrDefault(p => p.Name.StartsWith(name, StringComparison.OrdinalIgnoreCase));

    /// <summary>
    /// Nulls keep the array aligned with the parameter positions.
    /// </summary>
    private static object[] Samples(PropertyInfo[] properties, int which) =>
        properties.Select((p, i) => p == null ? null : Sample(p.PropertyType, which, i)).ToArray();

    private static bool IsSimple(Type type)
    {
        // Nullable types are judged by their underlying type, so int? counts as simple.
        type = Nullable.GetUnderlyingType(type) ?? type;
        return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(Guid) || type == typeof(DateTime);
    }

    /// <summary>A value of the given type; values 1 and 2 differ, and so do simple values of another salt.</summary>
    private static object Sample(Type type, int which, int salt = 0)
    {
        type = Nullable.GetUnderlyingType(type) ?? type;
        // Enums take their last member for 1 and the one before it for 2, so they need two
        // members. Primitives give which + 10·salt (2, salt 3 → 32). Salt changes only strings,
        // Guids and primitives. Arrays get length which. Abstract types use the first concrete
        // known type assignable to them.
        return type.IsEnum ? Enum.GetValues(type).GetValue(Enum.GetValues(type).Length - which)
            : type == typeof(bool) ? which == 1
            : type == typeof(string) ? $"value{which}.{salt}"
            : type == typeof(Guid) ? new Guid(which, (short)salt, 0, new byte[8])
            : type == typeof(DateTime) ? new DateTime(2024, 1, which, 0, 0, 0, DateTimeKind.Utc)
            : type.IsPrimitive ? Convert.ChangeType(which + 10 * salt, type)
            : type == typeof(Uri) ? new Uri("http://host" + which + "/")
            : type.IsArray || type.IsInterface ? Array.CreateInstance(type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0], which)
            : RuntimeHelpers.GetUninitializedObject(type.IsAbstract ? ApiTypes.First(t => type.IsAssignableFrom(t) && !t.IsAbstract) : type);
    }
}
