using System;
using System.Text.Json.Serialization;


namespace WindowsClientApi.Common.UserHandling.PrincipalIdentity;

/// <summary>
/// The aggregated permissions of a user
/// </summary>
[Dto]
public class TotalUserPermissionsDto : Dto, IEquatable<TotalUserPermissionsDto>
{
    /// <summary>
    /// Flag whether the user has access to IO in the system
    /// </summary>
    [JsonInclude]
    public bool CanAccessIO { get; set; }

    /// <summary>
    /// Flag whether the user has the right to begin live playback in the client.
    /// </summary>
    [JsonInclude] 
    public bool CanAccessLiveVideo { get; set; }
 
    /// <summary>
    /// Flag whether the user has the right to view the log files.
    /// </summary>
    [JsonInclude]
    public bool CanAccessLogs { get; set; }
 
    /// <summary>
    /// Flag whether the user has the right to begin recording playback in the client.
    /// </summary>
    [JsonInclude]
    public bool CanAccessRecordedVideo { get; set; }

    /// <summary>
    /// Flag whether the user has the right to begin rights to create and edit bookmarks.
    /// </summary>
    [JsonInclude]
    public bool CanEditBookmarks { get; set; }
 
    /// <summary>
    /// Flag whether the user has edit rights on any view in the system.
    /// </summary>
    [JsonInclude] 
    public bool CanEditViews { get; set; }
 
    /// <summary>
    /// Flag whether the user has the right to lock recordings.
    /// </summary>
    [JsonInclude]
    public bool CanLockRecordings { get; set; }
 
    /// <summary>
    /// Flag whether the user has the right to administer cameras in the system.
    /// </summary>
    [JsonInclude]
    public bool CanManageCameras { get; set; }
 
    /// <summary>
    /// Flag whether the user has the right to administer IO in the system.
    /// </summary>
    [JsonInclude]
    public bool CanManageIO { get; set; }

    /// <summary>
    /// Flag whether the user has the right to administer system wide settings and permissions.
    /// </summary>
    [JsonInclude] 
    public bool CanManageSystem { get; set; }

    /// <summary>
    /// Flag whether the user has the right to administer AIME users.
    /// </summary>
    [JsonInclude]
    public bool CanManageUsers { get; set; }
 
    /// <summary>
    /// Flag whether the user has the right to set/force IO in the system.
    /// </summary>
    [JsonInclude]
    public bool CanSetIO { get; set; }

    /// <summary>
    /// Flag whether the user has the right to can take snapshots.
    /// </summary>
    [JsonInclude]
    public bool CanTakeSnapshot { get; set; }

    /// <summary>
    /// Flag whether the user has the right to export recording.
    /// </summary>
    [JsonInclude]
    public bool CanExportRecordings { get; set; }

    /// <summary>
    /// Flag whether the user has the right to create incident reports.
    /// </summary>
    [JsonInclude]
    public bool CanCreateIncidentReport { get; set; }

    /// <summary>
    /// Flag whether the user has the right to access data search.
    /// </summary>
    [JsonInclude]
    public bool CanAccessDataSearch { get; set; }

    /// <summary>
    /// Flag whether the user has the right to access detailed device info Api.
    /// </summary>
    [JsonInclude]
    public bool CanAccessDetailedDeviceInfoApi { get; set; }
    
    /// <summary>
    /// A flag indicating that the user has no permission parameter set.
    /// </summary>
    [JsonIgnore]
    public bool HasNoPermissions => this == NoPermissions;

    /// <summary>
    /// A reference to the <see cref="TotalUserPermissionsDto"/> for users without any permissions.
    /// </summary>
    public static TotalUserPermissionsDto NoPermissions { get; set; } = new TotalUserPermissionsDto();
    
    // Equalizer
    public static bool operator ==(TotalUserPermissionsDto x, TotalUserPermissionsDto y)
    {
        // Two nulls are equal. This check must come first, because x.Equals would throw on a null
        // x.
        if (x is null && y is null)
        {
            return true;
        }
            
        // A null x with a non-null y is unequal. A non-null x with a null y falls through to
        // Equals, which returns false.
        if (x is null)
        {
            return false;
        }
           
        // Flags are compared by value, so HasNoPermissions compares values with NoPermissions
        // rather than references. A fresh instance with every flag false therefore matches.
        return x.Equals(y);
    }
        
    // Disequalizer
    public static bool operator !=(TotalUserPermissionsDto x, TotalUserPermissionsDto y)
    {
        // Defined through == so that the two operators cannot disagree.
        return !(x == y);
    }
        
    /// <summary>
    /// Merges the given set of permissions with these permissions.
    /// </summary>
    /// <param name="permissions">The permissions that the set should be merged with.</param>
    /// <returns></returns>
    public TotalUserPermissionsDto MergePermissions(TotalUserPermissionsDto permissions)
    {
        // Each flag is the OR of both sides, so merging can only grant rights. For example,
        // CanAccessLogs false here and true in permissions gives true. A new instance is returned
        // and neither input changes. permissions must not be null. A new flag must be added here
        // and in Equals, or merging drops it and comparison ignores it.
        return new TotalUserPermissionsDto()
        {
            CanAccessIO = this.CanAccessIO || permissions.CanAccessIO,
            CanAccessLiveVideo = this.CanAccessLiveVideo || permissions.CanAccessLiveVideo,
            CanAccessLogs = this.CanAccessLogs || permissions.CanAccessLogs,
            CanAccessRecordedVideo = this.CanAccessRecordedVideo || permissions.CanAccessRecordedVideo,
            CanEditBookmarks = this.CanEditBookmarks || permissions.CanEditBookmarks,
            CanEditViews = this.CanEditViews || permissions.CanEditViews,
            CanLockRecordings = this.CanLockRecordings || permissions.CanLockRecordings,
            CanManageCameras = this.CanManageCameras || permissions.CanManageCameras,
            CanManageIO = this.CanManageIO || permissions.CanManageIO,
            CanManageSystem = this.CanManageSystem || permissions.CanManageSystem,
            CanManageUsers = this.CanManageUsers || permissions.CanManageUsers,
            CanSetIO = this.CanSetIO || permissions.CanSetIO,
            CanTakeSnapshot = this.CanTakeSnapshot || permissions.CanTakeSnapshot,
            CanExportRecordings = this.CanExportRecordings || permissions.CanExportRecordings,
            CanCreateIncidentReport = this.CanCreateIncidentReport || permissions.CanCreateIncidentReport,
            CanAccessDataSearch = this.CanAccessDataSearch || permissions.CanAccessDataSearch,
            CanAccessDetailedDeviceInfoApi = 
                this.CanAccessDetailedDeviceInfoApi || permissions.CanAccessDetailedDeviceInfoApi
        };
    }

    /// <inheritdoc />
    public override bool Equals(object obj)
    {
        // Any object that is not a TotalUserPermissionsDto, including null, yields false.
        return this.Equals(obj as TotalUserPermissionsDto);
    }

    /// <inheritdoc />
    public override int GetHashCode()
    {
        return base.GetHashCode();
    }
    
    /// <inheritdoc />
    public bool Equals(TotalUserPermissionsDto? other)
    {
        if (other is null)
            return false;

        // All seventeen flags must match. The order of the comparisons does not matter.
        return (CanAccessIO == other.CanAccessIO &&
                CanAccessLiveVideo == other.CanAccessLiveVideo &&
                CanAccessLogs == other.CanAccessLogs &&
                CanAccessRecordedVideo == other.CanAccessRecordedVideo &&
                CanEditBookmarks == other.CanEditBookmarks &&
                CanEditViews == other.CanEditViews &&
                CanLockRecordings == other.CanLockRecordings &&
                CanManageCameras == other.CanManageCameras &&
                CanManageIO == other.CanManageIO &&
                CanManageSystem == other.CanManageSystem &&
                CanManageUsers == other.CanManageUsers &&
                CanSetIO == other.CanSetIO &&
                CanTakeSnapshot == other.CanTakeSnapshot &&
                CanExportRecordings == other.CanExportRecordings &&
                CanAccessDataSearch == other.CanAccessDataSearch &&
                CanCreateIncidentReport == other.CanCreateIncidentReport &&
                CanAccessDetailedDeviceInfoApi == other.CanAccessDetailedDeviceInfoApi);
    }
}
