namespace WindowsClientApi.Common.LogHandling.Dtos;

/// <summary>
/// Zero is None, so a default-initialized field of this type reads as None.
/// </summary>
public enum LogCategoryType
{
    None = 0, // For logs that don't have a category
    Info = 1,
    Error = 2,
    Custom = 3
}
