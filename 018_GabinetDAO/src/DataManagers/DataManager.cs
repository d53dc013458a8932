/*
 * Gathers the static entry points for the dictionary caches and for reading the backup settings.
 * GetCacheInfoDictionary builds a map from a label to a parameterless delegate the first time it
 * is called, and a caller runs those delegates to load each dictionary manager's cache.
 * ClearCachedData resets the fiscal settings and then empties the caches of a longer list of
 * managers, so each one reloads on its next use. GetGabonetVersion reads one row of the version
 * table into a GabonetVersion, or returns null on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ErrorLogger;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DictionaresDataManagers;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects.Data;
using GabinetDB;
using GabinetObjects;
using SelteTix;
using GabinetDAO.Common;
using GabinetDAO.DataManagers;

namespace GabinetDAO.DataManagers
{
    /// <summary>
    /// Holds only static members, and all its state is the shared _cacheMethods map.
    /// </summary>
    public class DataManager
    {
        #region Cache

        /// <summary>
        /// Stays null until the first call to GetCacheInfoDictionary. Keys are display labels, and
        /// each value is a delegate to a static cache-loading method.
        /// </summary>
        private static Dictionary<string, System.Windows.Forms.MethodInvoker> _cacheMethods;

        /// <summary>
        /// Returns the same dictionary instance every time after it is first built, so any change a
        /// caller makes to it is seen by all later callers.
        /// </summary>
        public static Dictionary<string, System.Windows.Forms.MethodInvoker> GetCacheInfoDictionary()
        {
            // The map is built only when the field is still null, and nothing here resets it to
            // null.
            if (_cacheMethods == null)
            {
                initCacheMethods();
            }
            return _cacheMethods;
        }

        /// <summary>
        /// Creating the delegates loads no data; a load happens only when a caller invokes an
        /// entry. Every label must be distinct, because Dictionary.Add throws ArgumentException on
        /// a duplicate key.
        /// </summary>
        private static void initCacheMethods()
        {
            _cacheMethods = new Dictionary<string, System.Windows.Forms.MethodInvoker>();
            _cacheMethods.Add("szablony", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.TemplateTagsManager.CacheData));
            _cacheMethods.Add("szablony cd.", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.TemplateTypesManager.CacheData));
            _cacheMethods.Add("druki", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.PrintsManager.CacheData));
            _cacheMethods.Add("procedury ICD-9", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.ICD9Manager.CacheData));
            _cacheMethods.Add("świadczeniodawcy", new System.Windows.Forms.MethodInvoker(GabinetDAO.DictionaresDataManagers.OrganizationFormsManager.CacheData));
            _cacheMethods.Add("państwa", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.CountriesManager.CacheData));
            _cacheMethods.Add("typy dokumentów", new System.Windows.Forms.MethodInvoker(GabinetDAO.PatientDataManagers.SsnTypeManager.CacheData));
            _cacheMethods.Add("powiaty", new System.Windows.Forms.MethodInvoker(GabinetDAO.DictionaresDataManagers.CountiesManager.CacheData));
            _cacheMethods.Add("gminy", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.CommonsManager.CacheData));
            _cacheMethods.Add("województwa", new System.Windows.Forms.MethodInvoker(GabinetDAO.DictionaresDataManagers.StatesManager.CacheData));
            _cacheMethods.Add("uprawnienia", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.RightsManager.CacheData));
            // This entry calls CacheSchoolTypeData, not SchoolsManager.CacheData, so only the
            // school types are loaded here.
            _cacheMethods.Add("typy szkół", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.SchoolsManager.CacheSchoolTypeData));
            _cacheMethods.Add("rodzaje formularzy e-serii", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.EFormsManager.CacheData));

            // AdditionalEntitlementsManager.CacheData loads the entries valid today and stores
            // today's date with them. Its GetAll reloads the list once the date changes.
            _cacheMethods.Add("uprawnienia dodatkowe pacjenta", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.AdditionalEntitlementsManager.CacheData));
            _cacheMethods.Add("tytuły uprawnień do świadczeń", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.EntitlementsManager.CacheData));

            _cacheMethods.Add("tytuły do ubezpieczeń", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.DeclarationAssuranceTitleManager.CacheData));

            _cacheMethods.Add("kategorie podopiecznych", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.DeclarationChargeCategoryManager.CacheData));

            _cacheMethods.Add("rodzaje szkół", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.DeclarationSchoolKindManager.CacheData));
            _cacheMethods.Add("rodzaje podmiotów finansujących", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.PatientDataManagers.PayerKindsManager.CacheData));

            _cacheMethods.Add("powody usunięcie z listy oczekujących", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.Nfz.NfzDeleteTermReasonsManager.CacheData));

            _cacheMethods.Add("płatnicy", new System.Windows.Forms.MethodInvoker(GabinetDAO.PatientDataManagers.PayersManager.CacheData));

            _cacheMethods.Add("słownik płci", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.SexesManager.CacheData));

            _cacheMethods.Add("dokumenty poświadczające uprawnienia do świadczeń", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.CertifyingDocumentsManager.CacheData));
            _cacheMethods.Add("instytucje właściwe", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.CompetentInstitutionsManager.CacheData));

            

            _cacheMethods.Add("choroby", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.DiseasesManager.CacheData));
            _cacheMethods.Add("choroby2", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.SurveyResultsManager.CacheData));

            
                _cacheMethods.Add("specjalności komórek", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.CellSpecsManager.CacheData));
            // SpecsManager has two entries, this one and "specjalizacje cd.", which call two
            // different methods. Both must be invoked for both sets of data to be loaded.
            _cacheMethods.Add("specjalizacje", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.SpecsManager.CacheData));

            
            _cacheMethods.Add("kategorie wizyt", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.VisitMedicalCategoriesManager.CacheData));

            
            // This is the second SpecsManager load, for the levels data, and it needs the separate
            // label noted above.
            _cacheMethods.Add("specjalizacje cd.", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.SpecsManager.CacheLevelsData));
            _cacheMethods.Add("kody ICD-10", new System.Windows.Forms.MethodInvoker(GabinetDAO.DataManagers.DictionaresDataManagers.ICD10KindsManager.CacheData));

            // Four managers share one entry, so all of them are loaded by a single delegate call.
            _cacheMethods.Add("inne", new System.Windows.Forms.MethodInvoker(CacheRest));
        }

        /// <summary>
        /// Runs the four loads one after another. If one of them throws, the loads after it in this
        /// method do not run. The method is public, so it can also be called without going through
        /// the map.
        /// </summary>
        public static void CacheRest()
        {
            GabinetDAO.DataManagers.DictionaresDataManagers.RightItemsManager.CacheData();
            GabinetDAO.DictionaresDataManagers.UnitTypesManager.CacheData();
            GabinetDAO.DictionaresDataManagers.FinanceFormManager.CacheData();
            GabinetDAO.DataManagers.DictionaresDataManagers.StaffTypesManager.CacheData();
        }


        /// <summary>
        /// Clears more managers than the cache map loads, for example LabsManager and
        /// BloodGroupManager. Those caches are filled again by their own managers and not through
        /// the map. For AdditionalEntitlementsManager, ClearData sets the list to null, and the
        /// next GetAll loads it again.
        /// </summary>
        public static void ClearCachedData()
        {
            // The fiscal settings are cleared first, before any of the dictionary caches.
            CommonGabinetSettings.ClearFiskalSettings();

            GabinetDAO.PatientDataManagers.Icd10Manager.ClearData();
            GabinetDAO.DictionaresDataManagers.CountiesManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.VisitMedicalCategoriesManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.OrdersDictManager.ClearData();
            CachedData.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.CompetentInstitutionsManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.SexesManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.UnitKindsManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.NfzMessageVersionsManager.ClearData();
            GabinetDAO.UnitDataManagers.DepartmentCodesManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.CountriesManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.ICD10KindsManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.AdditionalEntitlementsManager.ClearData();
            GabinetDAO.DictionaresDataManagers.OrganizationFormsManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.PrintsManager.ClearData();

            GabinetDAO.DataManagers.DictionaresDataManagers.RightItemsManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.ICD9Manager.ClearData();
            // SsnTypeManager exposes ClearCachedData rather than ClearData. It is still the
            // counterpart of its CacheData entry in the map.
            GabinetDAO.PatientDataManagers.SsnTypeManager.ClearCachedData();
            GabinetDAO.DataManagers.DictionaresDataManagers.CertifyingDocumentsManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.EntitlementsManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.CommonsManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.EFormsManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.RightsManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.SpecsManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.SmtpSettingsManager.ClearData();
            GabinetDAO.DictionaresDataManagers.StatesManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.TemplateTagsManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.TemplateTypesManager.ClearData();
            GabinetDAO.DictionaresDataManagers.UnitTypesManager.ClearData();
            GabinetDAO.DictionaresDataManagers.FinanceFormManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.StaffTypesManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.DiseasesManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.SchoolsManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.LabsManager.ClearData();
            GabinetDAO.PatientDataManagers.BloodGroupManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.DeclarationAssuranceTitleManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.DeclarationChargeCategoryManager.ClearData();
            GabinetDAO.PatientDataManagers.PayersManager.ClearData();
            GabinetDAO.DataManagers.PatientDataManagers.OrthopedicProductsManager.ClearData();
            GabinetDAO.DataManagers.PatientDataManagers.PayerKindsManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.DeclarationSchoolKindManager.ClearData();
            GabinetDAO.VisitsDataManager.VisitKindsManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.CompetentInstitutionsManager.ClearData();
            GabinetDAO.PatientDataManagers.MaritalStatusManager.ClearData();
            GabinetDAO.DataManagers.PatientDataManagers.IcdGuidlinesManager.ClearData();
            GabinetDAO.PatientDataManagers.EducationLevelManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.StaffProfGroupManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.DeclarationTypesManager.ClearData();
            GabinetDAO.DataManagers.DictionaresDataManagers.CustomPrintsManager.ClearData();
        }

        #endregion

        #region Versions

        /// <summary>
        /// Returns null both when the version table has no rows and when the query fails, so
        /// callers must handle null. First() throws InvalidOperationException on an empty result,
        /// and the catch below turns that into a logged null.
        /// </summary>
        public static GabonetVersion GetGabonetVersion()
        {
            try
            {
                // First() runs the query inside the using block, so the result is fully read
                // before the context is disposed.
                using (gabonetEntities context = ContextManager.GetContext())
                {
                    // The query has no ordering, so if the table holds more than one row, the
                    // database decides which row becomes "first". The frequency column is mapped
                    // to BackupUnitSetter, and use_service_to_backup is mapped to UseService.
                    return (from v in context.version
                            select new GabonetVersion
                            {
                                BackupDays = v.backupdays,
                                BackupDir = v.backupdir,
                                LastBackup = v.lastbackup,
                                BackupDay = v.backup_day,
                                BackupTime = v.backup_time,
                                BackupUnitSetter = v.frequency,
                                UseService = v.use_service_to_backup
                            }).First();
                }
            }
            catch (Exception ex)
            {
                // The error is logged and then swallowed, and execution falls through to return
                // null. BaseDictionaryManager's readers log and rethrow instead.
                SelteTix.SelteTix.LogError(ex, "Error in DataManager.GetGabonetVersion()");
            }
            return null;
        }

        #endregion
    }
}
