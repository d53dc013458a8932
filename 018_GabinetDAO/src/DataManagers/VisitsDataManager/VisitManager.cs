using System.Data.Common;
using System.Data.SqlClient;
using Common.Data.DataModel.Patients;
using Common.Data.DataModel.Patients.Consents;
using Common.Data.DataModel.Patients.Documents;
using Common.Data.DataModel.Patients.Law;
using Common.Data.DataModel.Patients.Medication.Recipes;
using Common.Data.DataModel.Patients.Medication.Recipes.NFZ;
using Common.Data.DataModel.Patients.VisitDiagnoses;
using Common.Data.DataModel.Patients.Visits;
using Common.Data.DataModel.PersonalInformation;
using Common.Data.XMLDataModel;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.MedicationManager;
using GabinetDAO.DataManagers.VisitsDataManager.Finishing;
using GabinetDAO.DataManagers.VisitsDataManager.SearchingVisits;
using GabinetDAO.DataManagers.VisitsDataManager.VisitOut;
using GabinetDAO.DataModel;
using GabinetDAO.DataModel.Drugs;
using GabinetDAO.DataModel.ICD10;
using GabinetDAO.DataModel.Patients;
using GabinetDAO.DataModel.PersonalInformation;
using GabinetDAO.HistoryDataManager;
using GabinetDAO.PatientsDataManager;
using GabinetDAO.PersonalInformationDataManager;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.ItemsLists;
using GabinetDAO.UIObjects.Medication.Administration;
using GabinetDAO.UIObjects.MedicalServices;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetDAO.UIObjects.Patients.VisitRegister;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.UIObjects.Visits.MedicalServices;
using GabinetDAO.UserManager;
using GabinetDAO.UIObjects.Medication.Recipes;
using GabinetCustomPrints;
using GabinetDAO.DataManagers.VisitsDataManager.VisitIn;
using GabinetObjects;
using GabinetObjects.Code;
using GabinetObjects.Messages.Nfz;
using ErrorLogger;
using Common.Data.DataModel.Directories.Resources;
using Common.Data.DataModel.Visits.ResourcesDates;
using GabinetDAO.UIObjects.DataManagers.Directories.ResourceBooks;
using GabinetDAO.UIObjects.Directories;
using GabinetDAO.UIObjects.Structures.FinancingNumbers;
using Gabinet_Resources.Structs;
using MedsModule.Visits.Filters;
using MedsModule.Visits.Edit;
using MedsModule.Visits.SoldItems.Services;
using MedsModule.Visits.SoldItems.Costumers;
using Common.Data.DataModel.Patients.CareManagement;
using Common.Data.DataModel.Patients.CareManagement.Specialists.Soldiers;
using GabinetDAO.UIObjects.Visits.VisitsExchange;
using GabinetDAO.UIObjects.Patients.VisitsDataLoaders;
using Common.Data.DataModel.Directories.DoctorPermissions;
using GabinetObjects.Code.Visits;
using Common;
using MigrationTool.Systems.Model;
using Common.Data.DataModel.EReference.OccupationalDict;
using ComponentFactory.Krypton.Toolkit;

namespace GabinetDAO.DataManagers.VisitsDataManager{
    public partial class VisitManager {
        /// <summary>
        /// Static, so one value is shared by every VisitManager instance in the process, not held
        /// per instance. Whatever was stored here last is what every instance's long-running visit
        /// operations report progress through. Two operations that set it in turn therefore report
        /// through the later value. It holds the default value of its type until some part of this
        /// partial class assigns it, so code that reads it must allow for the unassigned case.
        /// </summary>
        private static ChangedProgress _reportProgress;
    }
}
