/*
 * Extends ExportPatient so the source PatientToEdit object is kept alongside the exported patient.
 * The constructor taking an exception and a name leaves GabientPatient null. Dispose runs the base
 * cleanup and then drops the reference.
 */
using System;
using System.Collections.Generic;
using EDM2Export.Interfaces.Files;
using EDM2Export.Interfaces.Patient;
using EHR.Import.Api.Patients;
using GabinetDAO.UIObjects;

namespace GabinetExport.ExportOjects
{
    public class GabinetExportPatient : ExportPatient
    {
        public GabinetExportPatient(Exception exception, string name) : base(exception, name) { }

        public GabinetExportPatient(Patient patient, int internalDatabaseId, List<ExportFile> exportFiles, PatientToEdit gabinetPatient, ExportEntitlements entitlements)
            : base(patient, internalDatabaseId, exportFiles, entitlements)
        {
            GabientPatient = gabinetPatient;
        }

        public PatientToEdit GabientPatient { get; private set; }

        public override void Dispose()
        {
            // Base cleanup runs first, and only then is the reference cleared, so the source
            // object is no longer held afterwards.
            base.Dispose();
            GabientPatient = null;
        }
    }
}
