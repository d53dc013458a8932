using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.UIObjects;
using GabinetDB;
using GabinetObjects.Dictionaries;

namespace GabinetDAO.PatientDataManagers
{
    /// <summary>
    /// The ICD-10 dictionary (codes looked up once and kept until ClearData) and a patient's
    /// diagnoses.
    /// </summary>
    public static class Icd10Manager
    {
        private static readonly Dictionary<string, Icd10> _byCode = new Dictionary<string, Icd10>();
        private static readonly object _syncObject = new object();

        /// <summary>
        /// The code's dictionary entry, null when the code is unknown.
        /// </summary>
        public static Icd10 GetByCode(string code)
        {
            if (string.IsNullOrEmpty(code))
                return null;
            code = code.Trim();
            lock (_syncObject)
            {
                Icd10 icd;
                if (_byCode.TryGetValue(code, out icd))
                    return icd;
                using (var entity = ContextManager.GetContext())
                {
                    icd = entity.icd10.Where(i => i.code == code).Select(i => new Icd10 { Icd10ID = i.id, Code = i.code, Name = i.name }).FirstOrDefault();
                }
                if (icd != null)
                    _byCode[code] = icd;
                return icd;
            }
        }

        internal static icd10 GetByCode(string code, gabonetEntities entity)
        {
            code = (code ?? string.Empty).Trim();
            return entity.icd10.FirstOrDefault(i => i.code == code);
        }

        public static void ClearData()
        {
            lock (_syncObject)
                _byCode.Clear();
        }

        /// <summary>
        /// The patient's diagnoses still in force (not ended before today), oldest first, to start
        /// a new visit with; none of them is main yet.
        /// </summary>
        public static List<PatientIcd10Preview> GetIcd10ToVisitForPatient(int patientID)
        {
            var today = DateTime.Today;
            using (var entity = ContextManager.GetContext())
            {
                var rows = entity.patients_icd10.Include("icd10").Include("icd10_kind")
                    .Where(p => p.active && p.patients.patient_id == patientID && (p.date_to == null || p.date_to >= today))
                    .OrderBy(p => p.date).ToList();
                return rows.Select(p => new PatientIcd10Preview
                {
                    Icd10Code = p.icd10 == null ? null : p.icd10.code,
                    Icd10Name = p.icd10 == null ? null : p.icd10.name,
                    Icd10KindCodeSetter = p.icd10_kind == null ? null : p.icd10_kind.code,
                    Icd10Type = p.icd10_kind == null ? null : p.icd10_kind.name,
                    DateFrom = p.date,
                    DateTo = p.date_to,
                    InformationsEncrypted = p.notes,
                    IsSuspiction = p.is_suspicion,
                    MainIcd10 = false
                }).ToList();
            }
        }
    }
}
