/*
 * Declares create, read, update and remove operations for event categories. Reads and creates work
 * per server, while update and remove take batches of item objects.
 */
namespace WindowsClientApi.Services.EventCategories
{
    [Facade]
    public interface IEventCategoryFacade
    {
        Task<IReadOnlyList<EventCategoryDto>> GetAllAsync(ServerIdDto serverId, CancellationToken ct);

        Task UpdateAsync(IReadOnlyList<EventCategoryUpdateDto> categories, CancellationToken ct);

        /// <summary>
        /// keepTime is nullable, so a category can be created without one. Name and color are
        /// passed as plain strings.
        /// </summary>
        Task<EventCategoryDto> CreateAsync(ServerIdDto serverId, string name, TimeSpan? keepTime, string color, CancellationToken ct);

        Task RemoveAsync(IReadOnlyList<EventCategoryRemoveDto> categories, CancellationToken ct);
    }
}
