/*
 * Describes one body-worn recording entry: activation and end times, user, event categories,
 * coordinates, audit trail, camera, description and bookmark times. It derives from DBDto, and the
 * value constructor forwards the nullable id and version to it. Every other argument is copied
 * straight into a property without checks.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using WindowsClientApi.Common;
using WindowsClientApi.Services.EventCategories;

namespace WindowsClientApi.VideoSourceHandling.Bodyworn;

[Dto]
public class BodyWornMetadataInfoDto : DBDto
{
    public BodyWornMetadataInfoDto(
        int? id,
        int? version,
        int sequenceId,
        string activationType,
        DateTime activationTime,
        DateTime endTime,
        string userName,
        IReadOnlyList<EventCategoryDto> eventCategories,
        int type,
        string coordinatesOn,
        string coordinatesOff,
        string auditTrail,
        int cameraId,
        string description,
        IList<DateTime> bookmarks)
        : base(id, version)
    {
        // Arguments are stored as given, so null strings or lists stay null. The two list
        // arguments are kept by reference, so later changes the caller makes to them show through
        // this object.
        ActivationType = activationType;
        ActivationTime = activationTime;
        EndTime = endTime;
        UserName = userName;
        EventCategories = eventCategories;
        Type = type;
        CoordinatesOn = coordinatesOn;
        CoordinatesOff = coordinatesOff;
        AuditTrail = auditTrail;
        CameraId = cameraId;
        Description = description;
        Bookmarks = bookmarks;
        // sequenceId is the third parameter but is assigned last. The order has no effect, because
        // each line only sets an independent auto-property.
        SequenceId = sequenceId;
    }

    public BodyWornMetadataInfoDto()
    {
    }

    [JsonInclude]
    public string ActivationType { get; set; }

    [JsonInclude]
    public DateTime ActivationTime { get; set; }

    [JsonInclude]
    public DateTime EndTime { get; set; }

    [JsonInclude]
    public string UserName { get; set; }

    [JsonInclude]
    public IReadOnlyList<EventCategoryDto> EventCategories { get; set; }

    [JsonInclude]
    public int Type { get; set; }

    [JsonInclude]
    public string CoordinatesOn { get; set; }

    [JsonInclude]
    public string CoordinatesOff { get; set; }

    [JsonInclude]
    public string AuditTrail { get; set; }

    [JsonInclude]
    public int CameraId { get; set; }

    [JsonInclude]
    public string Description { get; set; }

    /// <summary>
    /// Bookmarks is a mutable IList, unlike the read-only EventCategories, so times can be added or
    /// removed through the DTO. Each DateTime keeps the kind it was supplied with.
    /// </summary>
    [JsonInclude]
    public IList<DateTime> Bookmarks { get; set; }

    [JsonInclude]
    public int SequenceId { get; set; }
}
