/*
 * Adds to the partial VisitManager class one static ChangedProgress field that the whole class
 * shares.
 */
using System.Data.Common;
using System.Data.SqlClient;
using GabinetDAO.Common;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetDAO.UIObjects.Visits;
using GabinetCustomPrints;
using GabinetObjects;
using ErrorLogger;
using MigrationTool.Systems.Model;
using ComponentFactory.Krypton.Toolkit;

namespace GabinetDAO.DataManagers.VisitsDataManager{
    public partial class VisitManager {
        /// <summary>
        /// Static, so one reference serves the whole class; it is null until assigned.
        /// </summary>
        private static ChangedProgress _reportProgress;
    }
}
