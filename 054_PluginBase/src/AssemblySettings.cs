/*
 * Static registry of the loaded module configurations and of the fixed id tables for newspapers
 * and books. SetAssemblyConfigs must run first. It stores the list, picks out the well-known
 * modules by module id, collects the installed book modules and fills the server-id-to-module-id
 * map that the lookup methods read. Until then the config properties return null.
 */
using System.Drawing;
using PluginBase.Properties;
namespace PluginBase
{
    using System.Collections.Generic;
    using System.Linq;

    public class AssemblySettings
    {
        private static List<int> _newspaperServerModuleIds = new List<int>() { 2,3,6,7,8,9,10,22, 35 };
        /// <summary>
        /// Index-aligned with _bookModuleIds: each entry is paired with the module id at the same
        /// position, so both lists must keep the same length and order.
        /// </summary>
        private static List<int> _bookServerModuleIds = new List<int>() {1, 4, 14,20,23,25,41};
        private static List<int> _bookModuleIds = new List<int>() {4, 9, 14, 20, 23, 25, 41};
        /// <summary>
        /// Filled by SetAssemblyConfigs, keyed by book server module id with the book module id as
        /// the value.
        /// </summary>
        private static Dictionary<int, int> _bookModuleIdPairs = new Dictionary<int, int>();

        private static AssemblyConfiguration _archiveAssembly;
        private static List<AssemblyConfiguration> _assemblyConfigs;
        private static AssemblyConfiguration _internaAssembly;
        private static AssemblyConfiguration _medsAssembly;
        private static AssemblyConfiguration _startAssembly;
        private static AssemblyConfiguration _searchAssembly;
        private static AssemblyConfiguration _gabonetAssembly;
        private static AssemblyConfiguration _booksAssembly;

        private static List<AssemblyConfiguration> _bookModules;

        public static List<AssemblyConfiguration> AssemblyConfigs
        {
            get { return _assemblyConfigs; }
        }

        public static AssemblyConfiguration SearchAssembly
        {
            get { return _searchAssembly; }
        }

        public static AssemblyConfiguration InternaAssembly
        {
            get { return _internaAssembly; }
        }

        public static AssemblyConfiguration GabonetAssembly
        {
            get { return _gabonetAssembly; }
        }

        public static AssemblyConfiguration MedsAssembly
        {
            get { return _medsAssembly; }
        }

        public static AssemblyConfiguration ArchiveAssembly
        {
            get { return _archiveAssembly; }
        }

        public static AssemblyConfiguration StartAssembly
        {
            get { return _startAssembly; }
        }


        public static AssemblyConfiguration BooksAssembly
        {
            get { return _booksAssembly; }
        }

        public static void SetAssemblyConfigs(List<AssemblyConfiguration> configs)
        {
            _assemblyConfigs = configs;
            // Each lookup takes the first config with that module id, or null when none is loaded.
            _startAssembly = findAssemblyWithModuleId(1);
            _medsAssembly = findAssemblyWithModuleId(2);
            _internaAssembly = findAssemblyWithModuleId(4);
            _searchAssembly = findAssemblyWithModuleId(6);
            _archiveAssembly = findAssemblyWithModuleId(7);
            _gabonetAssembly = findAssemblyWithModuleId(5);
            _booksAssembly = findAssemblyWithModuleId(99);

            _bookModules = new List<AssemblyConfiguration>();

            // Walks _bookModuleIds from the end, so BookModules lists installed books from id 41
            // down to id 4. Ids with no loaded config are skipped.
            for (int i = _bookModuleIds.Count; i > 0; i--)
            {
                AssemblyConfiguration config = findAssemblyWithModuleId(_bookModuleIds[i - 1]);
                if (config != null)
                    _bookModules.Add(config);
            }
            // Pairs by position: 1→4, 4→9, 14→14 and so on. The map is not cleared first, and
            // Dictionary.Add throws ArgumentException on an existing key, so a second call to
            // SetAssemblyConfigs throws here.
            for (int i = 0; i < _bookServerModuleIds.Count; i++)
            {
                _bookModuleIdPairs.Add(_bookServerModuleIds[i], _bookModuleIds[i]);
            }
        }

        private static AssemblyConfiguration findAssemblyWithName(string assName)
        {
            foreach (AssemblyConfiguration assConfig in _assemblyConfigs)
            {
                if (assConfig.AssemblyName == assName)
                {
                    return assConfig;
                }
            }
            return null;
        }

        /// <summary>
        /// Linear scan that returns the first match, or null.
        /// </summary>
        private static AssemblyConfiguration findAssemblyWithModuleId(int moduleId)
        {
            foreach (AssemblyConfiguration assConfig in _assemblyConfigs)
            {
                if (assConfig.GetModuleId == moduleId)
                {
                    return assConfig;
                }
            }
            return null;
        }

        public static List<int> NewspaperServerModuleIds
        {
            get { return _newspaperServerModuleIds; }
        }

        /// <summary>
        /// Ids 22 and 35 share one image. Any id not listed, including 0 or negatives, falls back
        /// to the same image as id 2.
        /// </summary>
        public static Image GetNewspaperImageForServerModuleId(int serverModuleId)
        {
            switch (serverModuleId)
            {
                case 2:
                    return Resources.mpmain;

                case 3:
                    return Resources.mpped;
                case 6:
                    return Resources.mpgin;
                case 7:
                    return Resources.mpchir;
                case 8:
                    return Resources.mponkol;
                case 9:
                    return Resources.mppsych;
                case 10:
                    return Resources.mpneuro;
                case 22:
                    return Resources.mpszczep;
                case 35:
                    return Resources.mpszczep;
            }

            return Resources.mpmain;
        }

        public static List<AssemblyConfiguration> BookModules
        {
            get
            {
                return _bookModules;
            }
        }

        public static List<int> BookServerModuleIds
        {
            get { return _bookServerModuleIds; }
                        
        }

        public static List<int> BookModuleIds
        {
            get { return _bookModuleIds; }
        }

        public static Dictionary<int, int> BookModuleIdPairs
        {
            get { return _bookModuleIdPairs; }
        }

        /// <summary>
        /// True only when the module is among the loaded book modules and the registry marks that
        /// book as installed; a loaded book without the registry flag gives false.
        /// </summary>
        public static bool HasBookWithModuleIdInstalled(int moduleId)
        {
          
            foreach (AssemblyConfiguration assConfig in _bookModules)
            {
                if (assConfig.GetModuleId == moduleId)
                {
                    return GetBookSettingsByModuleId(moduleId).IsInstalled();    
                }
            }
            return false;
        }

        /// <summary>
        /// Reverse lookup through the pair map: module id 9 returns server id 4. When no pair has
        /// that value, FirstOrDefault yields the default KeyValuePair, so the result is 0.
        /// </summary>
        public static int GetBookServerModuleIdByModuleId(int moduleId)
        {
            return _bookModuleIdPairs.FirstOrDefault(p => p.Value == moduleId).Key;
        }

        /// <summary>
        /// Any id not listed returns InternaSettings, the same as id 4.
        /// </summary>
        public static BookSettings GetBookSettingsByModuleId(int moduleId)
        {
            switch (moduleId)
            {
                case 4:
                    return BookSettings.InternaSettings;
                case 9:
                    return BookSettings.KardiologiaSettings;
                case 14:
                    return BookSettings.ChirurgiaSettings;
                case 20:
                    return BookSettings.HipertensjologiaSettings;
                case 23:
                    return BookSettings.Book23Settings;
                case 25:
                    return BookSettings.Book25Settings;
                case 41:
                    return BookSettings.Book41Settings;
            }

            return BookSettings.InternaSettings;
        }
    }
}
