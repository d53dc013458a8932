/*
 * Pairs a directory name and date with one FileRestoreInfo, each property reading and writing its
 * backing field directly.
 */
namespace GabinetModule.Managers
{
    public class RestoreDirectoryInfo
    {
        public string dirName;
        public System.DateTime date;


        public System.DateTime Date { get { return date; } set { date = value; } }
        public string DirName { get { return dirName; } set { dirName = value; } }

        /// <summary>
        /// Stays null until File is assigned.
        /// </summary>
        private FileRestoreInfo _file;

        public FileRestoreInfo File { get { return _file; } set { _file = value; } }

    }
}
