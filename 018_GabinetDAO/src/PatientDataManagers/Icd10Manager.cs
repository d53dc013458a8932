using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using AlneLin.Data;
using GabinetDAO.Common;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients;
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

        /// <summary>
        /// The patient's active diagnoses of the given kinds (icd10_kind codes), oldest first.
        /// </summary>
        public static List<PatientIcd10CodeName> GetIcd10CodeNameForPatient(int patientID, string[] kindCodes)
        {
            using (var entity = ContextManager.GetContext())
            {
                return entity.patients_icd10.Where(p => p.active && p.patients.patient_id == patientID && kindCodes.Contains(p.icd10_kind.code))
                    .OrderBy(p => p.date)
                    .Select(p => new { p.patients_icd101, p.icd10.code, p.icd10.name }).ToList()
                    .Select(p => new PatientIcd10CodeName { PatientIcd10ID = p.patients_icd101, Icd10Code = p.code, Icd10Name = p.name }).ToList();
            }
        }

        /// <summary>
        /// The patient's active diagnoses of a group, oldest first: Chronic the kinds "0" and "1",
        /// Closed "2" and "3", Family "4" to "7" (as PatientToEdit sorts them), Suspiced the
        /// suspected ones, All every one.
        /// </summary>
        public static List<PatientIcd10Preview> GetIcd10PreviewForPatient(int patientID, Icd10KindGroups group)
        {
            string[] kinds = null;
            switch (group)
            {
                case Icd10KindGroups.Chronic: kinds = new[] { "0", "1" }; break;
                case Icd10KindGroups.Closed: kinds = new[] { "2", "3" }; break;
                case Icd10KindGroups.Family: kinds = new[] { "4", "5", "6", "7" }; break;
            }
            using (var entity = ContextManager.GetContext())
            {
                var query = entity.patients_icd10.Include("icd10").Include("icd10_kind").Where(p => p.active && p.patients.patient_id == patientID);
                if (kinds != null)
                    query = query.Where(p => kinds.Contains(p.icd10_kind.code));
                if (group == Icd10KindGroups.Suspiced)
                    query = query.Where(p => p.is_suspicion);
                return query.OrderBy(p => p.date).ToList().Select(p => new PatientIcd10Preview
                {
                    PatientIcd10ID = p.patients_icd101,
                    Icd10Code = p.icd10 == null ? null : p.icd10.code,
                    Icd10Name = p.icd10 == null ? null : p.icd10.name,
                    Icd10KindCodeSetter = p.icd10_kind == null ? null : p.icd10_kind.code,
                    Icd10Type = p.icd10_kind == null ? null : p.icd10_kind.name,
                    DateFrom = p.date,
                    DateTo = p.date_to,
                    InformationsEncrypted = p.notes,
                    IsSuspiction = p.is_suspicion
                }).ToList();
            }
        }

        /// <summary>
        /// The main classes (three-character codes, e.g. "J06") whose code starts with the text or
        /// whose name contains it (case ignored), by code.
        /// </summary>
        public static List<Icd10> GetMainIcdClasses(string text)
        {
            var searched = (text ?? string.Empty).Trim().ToUpper();
            using (var entity = ContextManager.GetContext())
            {
                return entity.icd10.Where(i => i.code.Length == 3 && (i.code.StartsWith(searched) || i.name.ToUpper().Contains(searched)))
                    .OrderBy(i => i.code).Select(i => new Icd10 { Icd10ID = i.id, Code = i.code, Name = i.name }).ToList();
            }
        }

        /// <summary>
        /// The sub classes (codes with a dot, e.g. "J06.9") whose code starts with the text, by code.
        /// </summary>
        public static List<Icd10> GetIcdSubClasses(string text)
        {
            var searched = (text ?? string.Empty).Trim().ToUpper();
            using (var entity = ContextManager.GetContext())
            {
                return entity.icd10.Where(i => i.code.Contains(".") && i.code.StartsWith(searched))
                    .OrderBy(i => i.code).Select(i => new Icd10 { Icd10ID = i.id, Code = i.code, Name = i.name }).ToList();
            }
        }

        /// <summary>
        /// The codes to choose under a class (or under any code beginning, e.g. one letter): its
        /// sub classes, and the classes that have none (which are chosen themselves), by code.
        /// </summary>
        public static List<Icd10> GetSubIcdClasses(Icd10 icd)
        {
            var prefix = icd == null ? string.Empty : icd.Code;
            using (var entity = ContextManager.GetContext())
            {
                return leaves(entity.icd10.Where(i => i.code.StartsWith(prefix)).Select(i => new Icd10 { Icd10ID = i.id, Code = i.code, Name = i.name }).ToList());
            }
        }

        /// <summary>
        /// The codes to choose in a group of the classification tree: those of the classes from
        /// its first to its last class (e.g. "A00"-"A09").
        /// </summary>
        public static List<Icd10> GetSubIcdClasses(Icd10Tree node)
        {
            string begin = node.Begin, end = node.End;
            using (var entity = ContextManager.GetContext())
            {
                return leaves(entity.icd10.Where(i => i.code.Substring(0, 3).CompareTo(begin) >= 0 && i.code.Substring(0, 3).CompareTo(end) <= 0)
                    .Select(i => new Icd10 { Icd10ID = i.id, Code = i.code, Name = i.name }).ToList());
            }
        }

        private static List<Icd10> leaves(List<Icd10> codes)
        {
            var withSubClasses = new HashSet<string>(codes.Where(c => c.Code.Contains(".")).Select(c => c.Code.Substring(0, c.Code.IndexOf('.'))));
            return codes.Where(c => c.Code.Contains(".") || !withSubClasses.Contains(c.Code)).OrderBy(c => c.Code).ToList();
        }

        /// <summary>
        /// The groups of the classification tree in their order, each with its level (1 a chapter,
        /// 2 a block in it, ...).
        /// </summary>
        public static List<Icd10Tree> GetIcdTree()
        {
            var list = new List<Icd10Tree>();
            using (var connection = SQLConnectionManager.GetGabonetConnection())
            using (var command = new SqlCommand("select icd10_tree_id AS ID, [begin] AS BEGINCODE, [end] AS ENDCODE, name AS NAME, [level] AS LEVEL from icd10_tree order by icd10_tree_id", connection))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                    list.Add(new Icd10Tree
                    {
                        Icd10TreeID = reader.GetInt16Value("ID"),
                        Begin = reader.GetStringValue("BEGINCODE"),
                        End = reader.GetStringValue("ENDCODE"),
                        Name = reader.GetStringValue("NAME"),
                        Level = reader.GetStringValue("LEVEL")
                    });
            }
            return list;
        }

        /// <summary>
        /// The codes that the current staff cell gave in its visits, the latest first, those
        /// starting with the text (case ignored); codes are stored encrypted, so they are compared
        /// after reading.
        /// </summary>
        public static List<Icd10> GetLastUsedIcd(string text)
        {
            var searched = (text ?? string.Empty).Trim().ToUpper();
            if (GabinetCurrent.CurrentStaffCell == null)
                return new List<Icd10>();
            long staffCellID = GabinetCurrent.CurrentStaffCell.StaffCellID;
            using (var entity = ContextManager.GetContext())
            {
                var used = entity.visit_icd10.Where(v => v.active && v.visits.staff_cells.staff_units_idx == staffCellID)
                    .OrderByDescending(v => v.visit_icd10_id).Select(v => v.icd10).ToList();
                return used.Select(ContextManager.DecryptString).Where(c => c.ToUpper().StartsWith(searched)).Distinct()
                    .Select(GetByCode).Where(i => i != null).ToList();
            }
        }

        /// <summary>
        /// The notes that the staff cell wrote to the code in its visits, the latest first, each
        /// once.
        /// </summary>
        public static List<string> GetLastCommentary(long staffCellID, string code)
        {
            using (var entity = ContextManager.GetContext())
            {
                var rows = entity.visit_icd10.Where(v => v.active && v.notes != null && v.visits.staff_cells.staff_units_idx == staffCellID)
                    .OrderByDescending(v => v.visit_icd10_id).Select(v => new { v.icd10, v.notes }).ToList();
                return rows.Where(r => ContextManager.DecryptString(r.icd10) == code).Select(r => ContextManager.DecryptString(r.notes))
                    .Where(n => !string.IsNullOrEmpty(n)).Distinct().ToList();
            }
        }
    }
}
