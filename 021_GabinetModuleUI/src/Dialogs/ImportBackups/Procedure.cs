using System;

namespace GabinetModule.UI.Dialogs.ImportBackups
{
    /// <summary>
    /// The update scripts that bring the old system's database from one version to the next.
    /// The scripts themselves are not part of these sources, so asking for them fails: the import
    /// dialogs log the error and leave the old database as it is (a database already at
    /// version 23 needs none and imports as before).
    /// </summary>
    internal static class Procedure
    {
        public static string[] GetScripts(int version)
        {
            throw new NotSupportedException(string.Format("Brak skryptów aktualizacji bazy danych do wersji {0}", version));
        }
    }
}
