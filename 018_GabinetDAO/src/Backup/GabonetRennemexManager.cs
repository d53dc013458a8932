/*
 * Static backup and restore entry points; the two-argument BackupDatabase passes its file and
 * password to BackupPatients and turns any exception into a false result instead of rethrowing it.
 */
using MigrationTool.Systems.Model;
namespace GabinetDAO.Backup
{
    public class GabonetRennemexManager
    {
        public static bool BackupDatabase(string file, string password)
        {
            try
            {
                BackupPatients(file, password);
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        public static void BackupPatients(string file, string password)
        {
        }

        public static void RestoreDatabase()
        {

        }

        public static void BackupDatabase()
        {

        }
    }
}
