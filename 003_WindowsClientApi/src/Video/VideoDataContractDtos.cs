/*
 * Data-contract transfer objects for the video features: metadata redaction progress and smart
 * search criteria, stored live view profiles, encoded snapshots, image configuration capabilities,
 * external data events, searches and image fetches, search option layouts, and external data
 * source management requests. Each type is a plain value holder marked for DataContract
 * serialization, with no behaviour beyond its constructors, one derived flag on the image fetch
 * response and the With copy methods on two request types. Most members are set once through a
 * constructor and then exposed through private setters or get-only properties, while a few types
 * are filled through public setters instead. KnownType lists on the two polymorphic bases let a
 * base-typed member carry any listed subclass through serialization.
 */
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Axis.Core;
using WindowsClientApi.Common;
using WindowsClientApi.Services.Views.ViewFrame;
using WindowsClientApi.Streaming.MediaStreaming;
using WindowsClientApi.VideoSourceHandling.ImageConfiguration;
namespace WindowsClientApi.Video.Metadata
{
    /// <summary>
    /// Reports one frame's result of a redaction pass for a single camera, together with how far
    /// the pass has come, so a caller can show progress while boxes arrive frame by frame.
    /// </summary>
    [DataContract]
    public class MetadataVideoRedactionPartialResultDto : Dto
    {
        /// <summary>
        /// Stores every argument as given; the bounding box collection is kept as the caller's
        /// reference, so changes the caller makes to it afterwards are visible through this object.
        /// </summary>
        public MetadataVideoRedactionPartialResultDto(int cameraId, double progress, DateTime frameTimeStamp, Collection<MetadataBoundingBoxDto> metadataBoundingBoxes)
        {
            CameraId = cameraId;
            Progress = progress;
            FrameTimeStamp = frameTimeStamp;
            MetadataBoundingBoxes = metadataBoundingBoxes;
        }

        [DataMember]
        public int CameraId { get; private set; }

        [DataMember]
        public double Progress { get; private set; }

        [DataMember]
        public DateTime FrameTimeStamp { get; private set; }

        [DataMember]
        public Collection<MetadataBoundingBoxDto> MetadataBoundingBoxes { get; private set; }
    }
    /// <summary>
    /// Exception type for metadata XML parse failures, with the usual constructor set so callers
    /// can wrap an inner exception.
    /// </summary>
    [Serializable]
    public class MetadataXmlParseDtoException : Exception
    {
        public MetadataXmlParseDtoException()
        {
        }

        public MetadataXmlParseDtoException(string message)
            : base(message)
        {
        }

        public MetadataXmlParseDtoException(string message, Exception exception)
            : base(message, exception)
        {
        }

        /// <summary>
        /// The SerializationInfo constructor is what runtime serialization calls to rebuild the
        /// exception on the receiving side; it passes everything to the base so message and inner
        /// exception survive the trip.
        /// </summary>
        protected MetadataXmlParseDtoException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// A two-coordinate point whose serialized data is the private fields rather than the
    /// properties, so the contract member names come from the fields.
    /// </summary>
    [DataContract]
    public class PointDto : Dto
    {
        public PointDto(double x, double y)
        {
            this.x = x;
            this.y = y;
        }

        /// <summary>
        /// Marked as a data member so the serializer reads and writes the field directly; the X
        /// property only wraps it.
        /// </summary>
        [DataMember]
        private double x;

        [DataMember]
        private double y;

        /// <summary>
        /// X and Y read and write the backing fields, so what the constructor set and what the
        /// serializer restored are the same values.
        /// </summary>
        public double X { get => x; private set => x = value; }

        public double Y { get => y; private set => y = value; }
    }

    /// <summary>
    /// A time range for searches; the constructor accepts the two values in any order and does not
    /// check that start comes before end or what DateTime kind they carry.
    /// </summary>
    [DataContract]
    public class SearchIntervalDto : Dto
    {
        public SearchIntervalDto(DateTime startTime, DateTime endTime)
        {
            StartTime = startTime;
            EndTime = endTime;
        }

        [DataMember]
        public DateTime StartTime { get; private set; }

        [DataMember]
        public DateTime EndTime { get; private set; }
    }

    /// <summary>
    /// Groups a camera detection area and a time range with optional size and duration thresholds
    /// for a smart search request.
    /// </summary>
    [DataContract]
    public class SmartSearchCriteriaDto : Dto
    {
        /// <summary>
        /// Only the area and the interval are set here; the detection thresholds below stay at
        /// their defaults unless a caller assigns them.
        /// </summary>
        public SmartSearchCriteriaDto(CameraDetectionAreaDto cameraDetectionAreaDto, SearchIntervalDto searchIntervalDto)
        {
            CameraDetectionArea = cameraDetectionAreaDto;
            SearchInterval = searchIntervalDto;
        }

        [DataMember]
        public CameraDetectionAreaDto CameraDetectionArea { get; private set; }

        [DataMember]
        public SearchIntervalDto SearchInterval { get; private set; }

        #region DetectionSettings
        /// <summary>
        /// The three thresholds have public setters, unlike the area and interval, so they can be
        /// adjusted after construction; an unset one is zero, for example MinimumWidth 0.0.
        /// </summary>
        [DataMember]
        public int MinimumDuration { get; set; }

        [DataMember]
        public double MinimumWidth { get; set; }

        [DataMember]
        public double MinimumHeight { get; set; }
        #endregion DetectionSettings
    }
}
namespace WindowsClientApi.Video.LiveViewStreaming
{
    /// <summary>
    /// A stored live view profile for one camera, with the record's id and version kept by the
    /// DBDto base.
    /// </summary>
    [DataContract]
    public class LiveViewProfileDBDto : DBDto
    {
        /// <summary>
        /// Leaves CameraId at zero and Profile null; the other constructor is the one that fills
        /// the record.
        /// </summary>
        public LiveViewProfileDBDto() { }

        /// <summary>
        /// Nullable id and version go straight to the base constructor; this class adds only the
        /// camera and its profile.
        /// </summary>
        public LiveViewProfileDBDto(int? id, int? version, int cameraId, LiveViewProfileDto profile)
            : base(id, version)
        {
            CameraId = cameraId;
            Profile = profile;
        }

        [DataMember]
        public int CameraId { get; private set; }

        [DataMember]
        public LiveViewProfileDto Profile { get; private set; }
    }

    /// <summary>
    /// Pairs a live view type with the video profile used for it; unlike most types here it has no
    /// Dto base.
    /// </summary>
    [DataContract]
    public class LiveViewProfileDto
    {
        public LiveViewProfileDto(LiveViewTypeDto viewType, VideoProfileDto videoProfile)
        {
            ViewType = viewType;
            VideoProfile = videoProfile;
        }

        [DataMember]
        public LiveViewTypeDto ViewType { get; private set; }

        [DataMember]
        public VideoProfileDto VideoProfile { get; private set; }
    }

    /// <summary>
    /// Server event naming the cameras to reconnect.
    /// </summary>
    [DataContract]
    public class ReconnectCamerasDtoEventArgs : ServerEventArgs
    {
        public ReconnectCamerasDtoEventArgs(
            IReadOnlyList<int> cameraIds)
        {
            // ToList copies the ids before wrapping them, so later edits to the caller's list do
            // not show here; for example, passing [3, 7] and then adding 9 to the source still
            // leaves CameraIds as [3, 7]. A null argument makes ToList throw.
            CameraIds = new ReadOnlyCollection<int>(cameraIds.ToList());
        }

        [DataMember]
        public ReadOnlyCollection<int> CameraIds { get; private set; }
    }

    /// <summary>
    /// Update request for a stored live view profile: the entity id and version select the stored
    /// record, and the video profile is the new content.
    /// </summary>
    [DataContract]
    public class UpdateLiveViewProfileDBDto
    {
        public UpdateLiveViewProfileDBDto(int profileEntityId, int profileEntityVersion, VideoProfileDto videoProfile)
        {
            ProfileEntityId = profileEntityId;
            ProfileEntityVersion = profileEntityVersion;
            VideoProfile = videoProfile;
        }

        [DataMember]
        public int ProfileEntityId { get; private set; }
        [DataMember]
        public int ProfileEntityVersion { get; private set; }
        [DataMember]
        public VideoProfileDto VideoProfile { get; private set; }
    }
}
namespace WindowsClientApi.Video.LiveSnapshot
{
    /// <summary>
    /// One encoded snapshot frame for a camera, with its media type kept as raw bytes next to the
    /// frame.
    /// </summary>
    [DataContract]
    public class EncodedSnapshotDto : Dto
    {
        public EncodedSnapshotDto(int cameraId, MediaFrameDto mediaFrame, byte[] mediaType)
        {
            CameraId = cameraId;
            MediaFrame = mediaFrame;
            MediaType = mediaType;
        }

        /// <summary>
        /// The three properties are get-only and are set only by the constructor.
        /// </summary>
        [DataMember]
        public int CameraId { get; }

        [DataMember]
        public byte[] MediaType { get; }

        [DataMember]
        public MediaFrameDto MediaFrame { get; }
    }

    /// <summary>
    /// A single media frame filled through public setters; with no constructor of its own, every
    /// member starts at its default until assigned, so Data is null and the flags are false.
    /// </summary>
    [DataContract]
    public class MediaFrameDto : Dto
    {
        [DataMember]
        public int MajorFormat { get; set; }
        [DataMember]
        public bool IsSyncPoint { get; set; }
        [DataMember]
        public bool PreRoll { get; set; }
        [DataMember]
        public DateTime DateTime { get; set; }
        /// <summary>
        /// The frame's payload bytes, stored by reference.
        /// </summary>
        [DataMember]
        public byte[] Data { get; set; }
    }
}
namespace WindowsClientApi.Video.ImageConfiguration
{
    /// <summary>
    /// The capabilities for a bool.
    /// </summary>
    [DataContract]
    public class BoolCapabilityDto : ImageCapabilityDto
    {
        /// <summary>
        /// The strings used to stand for the false and true states of the setting.
        /// </summary>
        [DataMember]
        public string FalseValue { get; set; }

        [DataMember]
        public string TrueValue { get; set; }
    }

    /// <summary>
    /// The capabilities for image setting.
    /// </summary>
    [DataContract]
    [KnownType(typeof(BoolCapabilityDto))]
    [KnownType(typeof(IntegerCapabilityDto))]
    [KnownType(typeof(SelectableStringCapabilityDto))]
    [KnownType(typeof(StringCapabilityDto))]
    public class ImageCapabilityDto : Dto
    {
        /// <summary>
        /// IsSupported and IsReadOnly are shared by all four derived capability types; the
        /// KnownType list on this class is what lets a base-typed member deserialize as the right
        /// subclass.
        /// </summary>
        [DataMember]
        public bool IsSupported { get; set; }
        [DataMember]
        public bool IsReadOnly { get; set; }
    }

    /// <summary>
    /// The image configuration including capabilities and settings.
    /// </summary>
    [DataContract]
    public class ImageConfigurationDto : Dto
    {
        /// <summary>
        /// Capabilities describe what the image settings may hold and Settings holds the current
        /// values; both use types from the image configuration namespace.
        /// </summary>
        [DataMember]
        public ImageCapabilitiesDto Capabilities { get; set; }
        [DataMember]
        public ImageSettingsDto Settings { get; set; }
    }

    /// <summary>
    /// The capabilities for a integer.
    /// </summary>
    [DataContract]
    public class IntegerCapabilityDto : ImageCapabilityDto
    {
        /// <summary>
        /// The three integer limits are kept as plain values; nothing here checks that MinValue is
        /// at most MaxValue.
        /// </summary>
        [DataMember]
        public int MinValue { get; set; }
        [DataMember]
        public int MaxValue { get; set; }
        [DataMember]
        public int MaxLength { get; set; }
    }

    /// <summary>
    /// The capabilities for a selectable string.
    /// </summary>
    [DataContract]
    public class SelectableStringCapabilityDto : ImageCapabilityDto
    {
        /// <summary>
        /// The allowed choices, each pairing a stored value with its display text.
        /// </summary>
        [DataMember]
        public IReadOnlyList<SelectableStringDto> SelectableStrings { get; set; }
    }

    /// <summary>
    /// A object of selectable strings.
    /// </summary>
    [DataContract]
    public class SelectableStringDto
    {
        /// <summary>
        /// Value and NiceValue are set once here and cannot be changed afterwards through the
        /// public surface.
        /// </summary>
        public SelectableStringDto(string value, string niceValue)
        {
            Value = value;
            NiceValue = niceValue;
        }

        /// <summary>
        /// Gets the real value of the string value.
        /// </summary>
        [DataMember]
        public string Value { get; private set; }
        /// <summary>
        /// Gets the display value name of the string value.
        /// </summary>
        [DataMember]
        public string NiceValue { get; private set; }
    }

    /// <summary>
    /// The capabilities for a string.
    /// </summary>
    [DataContract]
    public class StringCapabilityDto : ImageCapabilityDto
    {
        /// <summary>
        /// Length limit for the string setting; this class adds nothing else to the base flags.
        /// </summary>
        [DataMember]
        public int MaxLength { get; set; }
    }
}
namespace WindowsClientApi.Video.ExternalData
{
    /// <summary>
    /// Server event raised when an external data entry is added, carrying its type, time, field
    /// values, source and the view and component it belongs to.
    /// </summary>
    [DataContract]
    public class ExternalDataAddedEventArgs : ServerEventArgs
    {
        public ExternalDataAddedEventArgs(
            DateTime occurrenceTimeUtc,
            string externalDataType,
            IReadOnlyDictionary<string, ExternalDataFieldValueDto> data,
            string componentId,
            string dataSourceName,
            [CanBeNull] int? viewId)
        {
            // SpecifyKind marks the time as UTC without shifting the clock value, so a value of
            // 10:00 with Local kind becomes 10:00 with Utc kind, not a converted hour.
            OccurrenceTimeUtc = OccurrenceTimeUtc = DateTime.SpecifyKind(occurrenceTimeUtc, DateTimeKind.Utc);
            ExternalDataType = externalDataType;
            // The dictionary maps field names to field values, each a text or image value from the
            // abstract base below; it is stored by reference.
            Data = data;
            ComponentId = componentId;
            DataSourceName = dataSourceName;
            // A null ViewId is allowed, as the CanBeNull marks on the parameter and property show.
            ViewId = viewId;
        }

        [DataMember]
        public string ExternalDataType { get; }

        [DataMember]
        public DateTime OccurrenceTimeUtc { get; }

        [DataMember]
        public string ComponentId { get; }

        [DataMember]
        public string DataSourceName { get; }

        [DataMember]
        public IReadOnlyDictionary<string, ExternalDataFieldValueDto> Data { get; }

        [DataMember]
        [CanBeNull]
        public int? ViewId { get; }
    }

    /// <summary>
    /// Holds the column names returned for an external data search, stored as the caller's list.
    /// </summary>
    [DataContract]
    public class ExternalDataColumnsResultDto
    {
        public ExternalDataColumnsResultDto(IReadOnlyList<string> columns)
        {
            Columns = columns;
        }

        /// <summary>
        /// Gets the columns of the search result.
        /// </summary>
        [DataMember]
        public IReadOnlyList<string> Columns { get; private set; }
    }

    /// <summary>
    /// A row count paired with whether the count limit was hit, so a caller can tell an exact count
    /// from a capped one.
    /// </summary>
    [DataContract]
    public class ExternalDataCountResultDto
    {
        public ExternalDataCountResultDto(long count, bool isLimitReached)
        {
            Count = count;
            IsLimitReached = isLimitReached;
        }

        /// <summary>
        /// Gets the number of rows in the external data.
        /// </summary>
        [DataMember]
        public long Count { get; private set; }

        /// <summary>
        /// Determines whether the search result count limit has been reached.
        /// </summary>
        [DataMember]
        public bool IsLimitReached { get; private set; }
    }

    /// <summary>
    /// Common base for external data field values; the protected constructor means only subclasses
    /// such as the text and image values can be created.
    /// </summary>
    [DataContract]
    public abstract class ExternalDataFieldValueDto
    {
        protected ExternalDataFieldValueDto() { }
    }

    /// <summary>
    /// A field value that points at an image by address instead of carrying image bytes.
    /// </summary>
    [DataContract]
    public class ExternalDataImageFieldValueDto : ExternalDataFieldValueDto
    {
        public ExternalDataImageFieldValueDto(string address)
            => Address = address;

        /// <summary>
        /// Gets the technical address of the image (relative or absolute URI).
        /// </summary>
        [DataMember]
        public string Address { get; private set; }
    }

    /// <summary>
    /// Criteria for a free-text search over external data within a time window, restricted to the
    /// listed data sources.
    /// </summary>
    [DataContract]
    public class ExternalDataSearchCriteriaDto : Dto
    {
        public ExternalDataSearchCriteriaDto(
            Guid serverId,
            string serverName,
            DateTime startTimeUtc,
            DateTime endTimeUtc,
            string searchText,
            IReadOnlyList<SearchDataSourceDto> searchDataSources)
            : base(serverId)
        {
            ServerName = serverName;
            StartTimeUtc = startTimeUtc;
            EndTimeUtc = endTimeUtc;
            SearchText = searchText;
            SearchDataSources = searchDataSources;
        }

        /// <summary>
        /// Gets the name of the server.
        /// </summary>
        [DataMember]
        public string ServerName { get; }

        /// <summary>
        /// Gets the start timestamp for the search.
        /// </summary>
        [DataMember]
        public DateTime StartTimeUtc { get; }

        /// <summary>
        /// Gets the end timestamp for the search.
        /// </summary>
        [DataMember]
        public DateTime EndTimeUtc { get; }

        /// <summary>
        /// Gets the free text to search for.
        /// </summary>
        [DataMember]
        public string SearchText { get; }

        /// <summary>
        /// Gets the available data sources that take part in the search.
        /// </summary>
        [DataMember]
        public IReadOnlyList<SearchDataSourceDto> SearchDataSources { get; }
    }

    /// <summary>
    /// One search hit, carrying the same kind of field map as the added-data event but with the
    /// view id as an IdDto.
    /// </summary>
    [DataContract]
    public class ExternalDataSearchResultDto : Dto
    {
        public ExternalDataSearchResultDto(
            string externalDataType,
            DateTime occurrenceTimeUtc,
            string sourceName,
            IDictionary<string, ExternalDataFieldValueDto> data,
            IdDto viewId,
            string componentId)
        {
            ExternalDataType = externalDataType;
            OccurrenceTimeUtc = occurrenceTimeUtc;
            SourceName = sourceName;
            // The field map is a mutable IDictionary kept by reference, so changes made through it
            // after construction are visible in this object.
            Data = data;
            ViewId = viewId;
            ComponentId = componentId;
        }

        /// <summary>
        /// Gets the external data type of the hit.
        /// </summary>
        [DataMember]
        public string ExternalDataType { get; private set; }

        /// <summary>
        /// Gets the occurrence timestamp of the hit.
        /// </summary>
        [DataMember]
        public DateTime OccurrenceTimeUtc { get; private set; }

        /// <summary>
        /// Gets the name of the external data source
        /// </summary>
        [DataMember]
        public string SourceName { get; private set; }

        /// <summary>
        /// Gets the data, field name to value, of the hit.
        /// </summary>
        [DataMember]
        public IDictionary<string, ExternalDataFieldValueDto> Data { get; private set; }

        /// <summary>
        /// Gets the id of the view this data belongs to.
        /// </summary>
        [DataMember]
        public IdDto ViewId { get; private set; }

        /// <summary>
        /// Gets id of the component in the view this data belongs to.
        /// </summary>
        [DataMember]
        public string ComponentId { get; private set; }
    }

    /// <summary>
    /// Server setting for how long external data is kept.
    /// </summary>
    [DataContract]
    public class ExternalDataSettingsDto : Dto
    {
        /// <summary>
        /// This constructor passes no server id, so the Dto base is built without one; the
        /// two-argument overload passes it on.
        /// </summary>
        public ExternalDataSettingsDto(uint retentionTime)
            => RetentionTime = retentionTime;

        public ExternalDataSettingsDto(Guid serverId, uint retentionTime)
            : base(serverId)
            => RetentionTime = retentionTime;

        /// <summary>
        /// Private parameterless constructor; the public constructors always require a retention
        /// value.
        /// </summary>
        private ExternalDataSettingsDto()
        {
        }

        /// <summary>
        /// Gets the retention time as number of days.
        /// </summary>
        [DataMember]
        public uint RetentionTime { get; private set; }
    }

    /// <summary>
    /// A field value that holds plain text.
    /// </summary>
    [DataContract]
    public class ExternalDataTextFieldValueDto : ExternalDataFieldValueDto
    {
        /// <summary>
        /// An object that holds a text field value.
        /// </summary>
        /// <param name="value">The text value.</param>
        public ExternalDataTextFieldValueDto(string value)
            => Value = value;

        /// <summary>
        /// Gets the text value.
        /// </summary>
        [DataMember]
        public string Value { get; }
    }

    /// <summary>
    /// Lists the image addresses to fetch for one view component.
    /// </summary>
    [DataContract]
    public class ImageFetchDataDto
    {
        public ImageFetchDataDto(string componentId, IReadOnlyList<Uri> uris)
        {
            ComponentId = componentId;
            Uris = uris;
        }

        [DataMember]
        public string ComponentId { get; private set; }

        [DataMember]
        public IReadOnlyList<Uri> Uris { get; private set; }
    }

    /// <summary>
    /// Asks one server to fetch images, grouped per component, in one request.
    /// </summary>
    [DataContract]
    public class ImageFetchRequestDto : Dto
    {
        public ImageFetchRequestDto(
            Guid serverId,
            IReadOnlyList<ImageFetchDataDto> imageFetchData) : base(serverId)
        {
            ImageFetchData = imageFetchData;
        }

        [DataMember]
        public IReadOnlyList<ImageFetchDataDto> ImageFetchData { get; private set; }
    }

    /// <summary>
    /// Result of fetching one image: either the bytes with their MIME type, or an error message.
    /// </summary>
    [DataContract]
    public class ImageFetchResponseDto : Dto
    {
        public ImageFetchResponseDto(string componentId, Uri absoluteUri, string mimeType, byte[] imageData, string errorMessage)
        {
            ComponentId = componentId;
            AbsoluteUri = absoluteUri;
            MimeType = mimeType;
            ImageData = imageData;
            ErrorMessage = errorMessage;
        }

        [DataMember]
        public string ComponentId { get; }

        [DataMember]
        public Uri AbsoluteUri { get; }

        [DataMember]
        public string MimeType { get; }

        [DataMember]
        public byte[] ImageData { get; private set; }

        [DataMember]
        public string ErrorMessage { get; }

        /// <summary>
        /// Success is worked out only from ErrorMessage being null, not from ImageData; a response
        /// with bytes and a message counts as failed, and one with no message counts as successful
        /// even when ImageData is null. It is not a data member, so it is computed again after
        /// deserialization.
        /// </summary>
        public bool IsImageFetchSuccessful => ErrorMessage == null;
    }

    /// <summary>
    /// A data source that a search can include, named by its id and display name.
    /// </summary>
    [DataContract]
    public class SearchDataSourceDto
    {
        public SearchDataSourceDto(int id, string name)
        {
            Id = id;
            Name = name;
        }

        /// <summary>
        /// The source id.
        /// </summary>
        [DataMember]
        public int Id { get; }

        /// <summary>
        /// The source friendly name.
        /// </summary>
        [DataMember]
        public string Name { get; }
    }
}
namespace WindowsClientApi.Video.ExternalData.SearchOptions.Dtos
{
    /// <summary>
    /// Describes the search options one view component offers, under its type name and source name.
    /// </summary>
    [DataContract]
    public class ExternalDataSearchOptionConfigDto : Dto
    {
        public ExternalDataSearchOptionConfigDto(
            string componentId,
            string componentTypeName,
            string sourceName,
            IReadOnlyList<SearchOptionDto> searchOptions)
        {
            ComponentId = componentId;
            ComponentTypeName = componentTypeName;
            SourceName = sourceName;
            this.SearchOptions = searchOptions;
        }

        [DataMember]
        public string ComponentId { get; }

        [DataMember]
        public string ComponentTypeName { get; }

        [DataMember]
        public string SourceName { get; }

        [DataMember]
        public IReadOnlyList<SearchOptionDto> SearchOptions { get; }
    }

    /// <summary>
    /// One selectable choice, pairing a display name with the expression it stands for.
    /// </summary>
    [DataContract]
    public class OptionDto
    {
        public OptionDto(string name, string expression)
        {
            Name = name;
            Expression = expression;
        }

        [DataMember]
        public string Name { get; }

        [DataMember]
        public string Expression { get; }
    }

    /// <summary>
    /// Polymorphic base for search options; the KnownType list lets a list of SearchOptionDto carry
    /// text, enumeration and multi-select options through serialization.
    /// </summary>
    [DataContract]
    [KnownType(typeof(SearchOptionTextDto))]
    [KnownType(typeof(SearchOptionEnumerationDto))]
    [KnownType(typeof(SearchOptionMultiSelectDto))]
    public abstract class SearchOptionDto : Dto
    {
        /// <summary>
        /// Protected so only the three subclasses create options; every option carries an id and a
        /// name.
        /// </summary>
        protected SearchOptionDto(
            string id,
            string name)
        {
            Id = id;
            Name = name;
        }

        [DataMember]
        public string Id { get; }

        [DataMember]
        public string Name { get; }
    }

    /// <summary>
    /// A search option whose choices come from a fixed list of OptionDto entries.
    /// </summary>
    [DataContract]
    public class SearchOptionEnumerationDto : SearchOptionDto
    {
        public SearchOptionEnumerationDto(
            string id,
            string name,
            IReadOnlyList<OptionDto> options) : base(id, name)
        {
            Options = options;
        }

        [DataMember]
        public IReadOnlyList<OptionDto> Options { get; }
    }

    /// <summary>
    /// Has the same members as SearchOptionEnumerationDto; the two differ only in their type, which
    /// the KnownType list keeps through serialization.
    /// </summary>
    [DataContract]
    public class SearchOptionMultiSelectDto : SearchOptionDto
    {
        public SearchOptionMultiSelectDto(
            string id,
            string name,
            IReadOnlyList<OptionDto> options) : base(id, name)
        {
            Options = options;
        }

        [DataMember]
        public IReadOnlyList<OptionDto> Options { get; }
    }

    /// <summary>
    /// A search option that carries a single expression instead of a list of choices.
    /// </summary>
    [DataContract]
    public class SearchOptionTextDto : SearchOptionDto
    {
        public SearchOptionTextDto(
            string id,
            string name,
            string expression) : base(id, name)
        {
            Expression = expression;
        }

        [DataMember]
        public string Expression { get; }
    }
}
namespace WindowsClientApi.Video.ExternalData.Management
{
    /// <summary>
    /// Request to add an external data source to a server with its key, name and view.
    /// </summary>
    [DataContract]
    public class AddExternalDataSourceRequestDto : Dto, IExternalDataSourceRequestDto
    {
        public AddExternalDataSourceRequestDto(
            Guid serverId,
            string sourceKey,
            string name,
            ViewFrameDto view) : base(serverId)
        {
            SourceKey = sourceKey;
            Name = name;
            View = view;
        }

        /// <summary>
        /// Unlike the Edit request, these properties have public setters, so they can also be
        /// changed on the existing object.
        /// </summary>
        [DataMember]
        public string SourceKey { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public ViewFrameDto View { get; set; }

        /// <summary>
        /// Builds a new request instead of changing this one, with each argument combined by Or
        /// against this object's current value for that member.
        /// </summary>
        public AddExternalDataSourceRequestDto With(
            With<Guid> serverId = default,
            With<string> sourceKey = default,
            With<string> name = default,
            With<ViewFrameDto> view = default)
        {
            return new AddExternalDataSourceRequestDto(
                serverId.Or(ServerId),
                sourceKey.Or(SourceKey),
                name.Or(Name),
                view.Or(View));
        }
    }

    /// <summary>
    /// Request to change an existing external data source, selected by SourceId, on the given
    /// server.
    /// </summary>
    [DataContract]
    public class EditExternalDataSourceRequestDto : Dto, IExternalDataSourceRequestDto
    {
        public EditExternalDataSourceRequestDto(
            Guid serverId,
            int sourceId,
            string sourceKey,
            string name,
            ViewFrameDto view) : base(serverId)
        {
            SourceId = sourceId;
            SourceKey = sourceKey;
            Name = name;
            View = view;
        }

        [DataMember]
        public int SourceId { get; private set; }

        [DataMember]
        public string SourceKey { get; private set; }

        [DataMember]
        public string Name { get; private set; }

        [DataMember]
        public ViewFrameDto View { get; private set; }

        /// <summary>
        /// Returns a new request built the same way as the Add request's With, with SourceId as an
        /// extra member; this object is left as it is.
        /// </summary>
        public EditExternalDataSourceRequestDto With(
            With<Guid> serverId = default,
            With<int> sourceId = default,
            With<string> sourceKey = default,
            With<string> name = default,
            With<ViewFrameDto> view = default)
        {
            return new EditExternalDataSourceRequestDto(
                serverId.Or(ServerId),
                sourceId.Or(SourceId),
                sourceKey.Or(SourceKey),
                name.Or(Name),
                view.Or(View));
        }
    }

    /// <summary>
    /// Server event with no members of its own; it only signals that external data sources changed.
    /// </summary>
    [DataContract]
    public class ExternalDataSourceModifiedEventArgs : ServerEventArgs
    {
        public ExternalDataSourceModifiedEventArgs()
        {
        }
    }

    /// <summary>
    /// Asks a server for its external data sources; the server id, passed to the Dto base, is its
    /// only content.
    /// </summary>
    [DataContract]
    public class GetExternalDataSourceRequestDto : Dto
    {
        public GetExternalDataSourceRequestDto(
            Guid serverId) : base(serverId)
        {
        }
    }

    /// <summary>
    /// Describes one stored external data source, including its group names and the component it
    /// maps to.
    /// </summary>
    [DataContract]
    public class GetExternalDataSourceResponseDto : Dto
    {
        public GetExternalDataSourceResponseDto(
            int sourceId,
            string sourceKey,
            string name,
            IReadOnlyList<string> groupNames,
            ViewFrameDto view,
            string componentId)
        {
            SourceId = sourceId;
            SourceKey = sourceKey;
            Name = name;
            GroupNames = groupNames;
            View = view;
            ComponentId = componentId;
        }

        [DataMember]
        public int SourceId { get; private set; }

        [DataMember]
        public string SourceKey { get; private set; }

        [DataMember]
        public string Name { get; private set; }

        /// <summary>
        /// GroupNames is get-only, while the other members have private setters; all are set only
        /// by the constructor.
        /// </summary>
        [DataMember]
        public IReadOnlyList<string> GroupNames { get; }

        [DataMember]
        public ViewFrameDto View { get; private set; }

        [DataMember]
        public string ComponentId { get; private set; }
    }

    /// <summary>
    /// Request to remove the external data source with the given id from the given server.
    /// </summary>
    [DataContract]
    public class RemoveExternalDataSourceRequestDto : Dto
    {
        public RemoveExternalDataSourceRequestDto(
            Guid serverId,
            int id) : base(serverId)
        {
            Id = id;
        }

        [DataMember]
        public int Id { get; private set; }

        /// <summary>
        /// Returns a new request with each member taken through Or against this object's current
        /// value; this object is not changed.
        /// </summary>
        public RemoveExternalDataSourceRequestDto With(
            With<Guid> serverId = default,
            With<int> id = default)
        {
            return new RemoveExternalDataSourceRequestDto(
                serverId.Or(ServerId),
                id.Or(Id));
        }
    }
}
