/*
 * Server event argument with no members beyond those inherited from ServerEventArgs.
 */
namespace WindowsClientApi.Common;

[Dto]
public class EventCategoriesAppliedArgs : ServerEventArgs {
    public EventCategoriesAppliedArgs() {
    }
}
