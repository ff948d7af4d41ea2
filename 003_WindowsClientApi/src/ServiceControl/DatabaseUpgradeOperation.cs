/*
 * Lists the table and row operations a database upgrade can name.
 */
namespace WindowsClientApi.ServiceControl
{
    public enum DatabaseUpgradeOperation
    {
        CreateTable,

        DropTable,

        AlterTable,

        Insert,

        Delete,

        Update
    }
}
