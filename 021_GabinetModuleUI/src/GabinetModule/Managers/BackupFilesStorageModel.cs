/*
 * Chooses whether backup files share one directory or get a directory per backup.
 */
namespace GabinetModule.Managers
{
    public enum BackupFilesStorageModel { SharedDirectory, DirectoryPerBackup }
}
