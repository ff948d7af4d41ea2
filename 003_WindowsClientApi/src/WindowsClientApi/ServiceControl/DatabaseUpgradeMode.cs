/*
 * States a database upgrade can report, from start through backup, upgrade and migration to done
 * or failure.
 */
namespace WindowsClientApi.ServiceControl
{
    using System;

    [Serializable]
    public enum DatabaseUpgradeMode
    {
        Begin,
        Done,
        BackingUp,
        Upgrading,
        Migrating,
        InitializationFailed,
        UpgradeUnsupported,
        MigrationUnsupported
    }
}
