/*
 * Holds the immutable data-contract shapes that describe a plugin action and its inputs. A
 * response DTO carries the action's identity, help topic, group name, description and release
 * status, its display name, and a list of parameters. Each parameter is tagged Range or
 * Enumeration and holds enumeration options, a numeric range, or both as given. The parameter,
 * option and range types offer With methods that build modified copies instead of mutating. A
 * separate request DTO names one action by server, plugin, action and language so it can be
 * fetched.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Axis.Core;
using WindowsClientApi.Common;

namespace WindowsClientApi.Services.PluginActions.Dtos
{
    [DataContract]
    public class GetPluginActionResponseDto : Dto
    {
        /// <summary>
        /// Sets no server id through the Dto base, unlike PluginActionRequestDto, which passes its
        /// serverId on.
        /// </summary>
        public GetPluginActionResponseDto(string pluginId, string pluginActionId,
            string helpTopicId, string groupName, string groupDescription,
            PluginActionGroupStatus pluginActionGroupStatus, string name,
            IReadOnlyList<PluginActionParameterDto> parameters)
        {
            PluginId = pluginId;
            PluginActionId = pluginActionId;
            HelpTopicId = helpTopicId;
            GroupName = groupName;
            GroupDescription = groupDescription;
            PluginActionGroupStatus = pluginActionGroupStatus;
            Name = name;
            Parameters = parameters;
        }

        [DataMember]
        public string PluginId { get; }

        [DataMember]
        public string PluginActionId { get; }

        [DataMember]
        public string HelpTopicId { get; }

        [DataMember]
        public string GroupName { get; }

        [DataMember]
        public string GroupDescription { get; }

        [DataMember]
        public PluginActionGroupStatus PluginActionGroupStatus { get; }

        [DataMember]
        public string Name { get; }

        [DataMember]
        public IReadOnlyList<PluginActionParameterDto> Parameters { get; }
    }

    [DataContract]
    public class PluginActionParameterDto
    {
        /// <summary>
        /// Nothing here checks that Options or Range agree with Type; both are stored exactly as
        /// passed, including null or an empty list.
        /// </summary>
        public PluginActionParameterDto(PluginActionParameterType type,
            string name, string id, IReadOnlyList<PluginActionEnumOptionDto> options,
            PluginActionRangeDto range)
        {
            Type = type;
            Name = name;
            Id = id;
            Options = options;
            Range = range;
        }

        [DataMember]
        public PluginActionParameterType Type { get; }

        [DataMember]
        public string Name { get; }

        [DataMember]
        public string Id { get; }

        [DataMember]
        public IReadOnlyList<PluginActionEnumOptionDto> Options { get; }

        [DataMember]
        public PluginActionRangeDto Range { get; }

        /// <summary>
        /// Returns a new parameter and leaves this one untouched. Each field is resolved by calling
        /// Or on its argument with the current property value. For example, With(name: x) passes x
        /// for the name, while the other four arguments stay at their defaults and are given Type,
        /// Id, Options and Range.
        /// </summary>
        public PluginActionParameterDto With(With<PluginActionParameterType> type = default,
            With<string> name = default, With<string> id = default,
            With<IReadOnlyList<PluginActionEnumOptionDto>> options = default,
            With<PluginActionRangeDto> range = default)
            => new PluginActionParameterDto(type.Or(Type), name.Or(Name), id.Or(Id), options.Or(Options),
                range.Or(Range));
    }

    /// <summary>
    /// Selects which parameter data applies. Range pairs with the Range property and Enumeration
    /// with Options. Their underlying values are 0 and 1, in declaration order.
    /// </summary>
    public enum PluginActionParameterType
    {
        Range,
        Enumeration
    }

    [DataContract]
    public class PluginActionEnumOptionDto
    {
        public PluginActionEnumOptionDto(string id, string name)
        {
            Id = id;
            Name = name;
        }

        [DataMember]
        public string Id { get; }

        [DataMember]
        public string Name { get; }

        /// <summary>
        /// Same copy pattern as the parameter's With: an unspecified id or name is resolved against
        /// the current value.
        /// </summary>
        public PluginActionEnumOptionDto With(With<string> id = default,
            With<string> name = default)
            => new PluginActionEnumOptionDto(id.Or(Id), name.Or(Name));
    }

    [DataContract]
    public class PluginActionRangeDto
    {
        /// <summary>
        /// Both bounds are nullable, so either side of the range can be left open. The constructor
        /// does not check that Min is at most Max.
        /// </summary>
        public PluginActionRangeDto(int? min, int? max)
        {
            Min = min;
            Max = max;
        }

        [DataMember]
        public int? Min { get; }

        [DataMember]
        public int? Max { get; }

        public PluginActionRangeDto With(With<int?> min = default,
            With<int?> max = default)
            => new PluginActionRangeDto(min.Or(Min), max.Or(Max));
    }

    /// <summary>
    /// Release stage of the group an action belongs to, reported alongside the group name and
    /// description.
    /// </summary>
    public enum PluginActionGroupStatus
    {
        Beta,
        Preview,
        Release
    }

    /// <summary>
    /// Request for a single action. The server id goes to the Dto base, and the language code sits
    /// beside the plugin and action ids.
    /// </summary>
    [DataContract]
    public class PluginActionRequestDto : Dto
    {
        public PluginActionRequestDto(System.Guid serverId, string pluginId,
            string pluginActionId, string languageCode) : base(serverId)
        {
            PluginId = pluginId;
            PluginActionId = pluginActionId;
            LanguageCode = languageCode;
        }

        [DataMember]
        public string PluginId { get; }

        [DataMember]
        public string PluginActionId { get; }

        [DataMember]
        public string LanguageCode { get; }
    }
}
