/*
 * Declares a remote call that backs up databases and reports a result for each database.
 */
using System.Collections.Generic;

namespace WindowsClientApi.Common.IpcRemoteFacades.DatabaseBackup
{
    public interface IDatabaseBackupFacade
    {
        //Returns Dictionary<dbName,allPath> 
        IDictionary<string, string> BackupDatabases();
    }
}
