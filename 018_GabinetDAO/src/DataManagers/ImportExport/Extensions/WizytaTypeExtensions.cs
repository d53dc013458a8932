/*
 * Converts one visit record from the import format into a VisitEdit editing object, along with its
 * diagnoses, procedures, lab and imaging tests, prescriptions, attached files, voice notes and
 * physical-exam values. ToVisitEdit is the entry point. It copies the plain fields and matches
 * staff by name through StaffManager. It then fills each AddRemoveList from one of the public
 * get... helpers, each of which walks the matching array of the source record. The initializeIds
 * flag is passed to the list helpers and decides whether source ids are copied onto the new
 * objects. Attachment bytes are read through ImpExpEmpendiumManager.GetZipAttachment using the
 * name or path stored in the record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.Common;

namespace GabinetDAO.DataManagers.ImportExport.Extensions
{
    public static class WizytaTypeExtensions
    {
        /// <summary>
        /// Fields whose ...Specified flag is false in the source are left at their defaults.
        /// IsIcd9Visible, IsExaminationVisible, IsPrescriptionVisible, IsPhysExamVisible and
        /// IsInterviewVisible are always set to true, but IsIcd10Visible is set only when a
        /// diagnosis section exists.
        /// </summary>
        public static VisitEdit ToVisitEdit(this gabinet.data.importexport.empendiumFormat.WizytaType w, bool initializeIds)
        {
            VisitEdit v = new VisitEdit()
            {
                EndVisit = w.data_do,
                StartVisit = w.data_od,
                VisitKindSetterCode = w.typ,
                Surgery = w.zabiegi,
                Recomendation = w.zalecenia,
                Interview = w.wywiad
            };

            if (w.zamknietaSpecified) v.Closed = w.zamknieta;            
            if (w.personel != null)
            {
                // Staff is matched by a text search on "first last" name. When several staff
                // match, the first is taken; when none match, StaffId is left unset.
                List<UIObjects.Staff.Staff> sts = StaffManager.GetStaffsByText(w.personel.imie + " " + w.personel.nazwisko);
                if (sts.Count > 0)
                    v.StaffId = (sts.First()).StaffID;
            }
            // Looks up the staff-cell link for the resolved StaffId within the current cell from
            // GabinetCurrent. The first hit becomes StaffCellId, and none leaves it unset.
            List<UIObjects.Staff.StaffCell> stc = DataManagers.UnitDataManagers.StaffCellsManager.GetAllStaff_CellsByStaff(v.StaffId, (int)GabinetCurrent.CurrentStaffCellID);
            if (stc.Count > 0)
                v.StaffCellId = (stc.First()).StaffCellID;
            if (w.icd10s != null)
            {
                // The Icd10 list is created only when the source has a diagnosis section.
                // Converting each entry is left to PacjentTypeExtensions.toICD10List.
                v.Icd10List = new AlneLin.Data.AddRemoveList<PatientIcd10Preview>(new List<PatientIcd10Preview>());
                v.Icd10List.AddObjects(PacjentTypeExtensions.toICD10List(w.icd10s.ToArray(), initializeIds));
                v.IsIcd10Visible = true;
            }
            // Unlike the Icd10 list, this list and those below are created regardless of whether
            // the source has the matching section.
            v.ICD9List = new AlneLin.Data.AddRemoveList<VisitIcd9>(new List<VisitIcd9>());
            v.ICD9List.AddObjects(getIcd9(w, initializeIds));
            v.IsIcd9Visible = true;
            v.LabExaminations = new AlneLin.Data.AddRemoveList<VisitLabExam>(new List<VisitLabExam>());
            v.LabExaminations.AddObjects(getLabExaminations(w, initializeIds));
            v.IsExaminationVisible = true;
            v.ImgExaminations = new AlneLin.Data.AddRemoveList<VisitImgExam>(new List<VisitImgExam>());
            v.ImgExaminations.AddObjects(getImgExaminations(w, initializeIds));
            v.FilesList = new AlneLin.Data.AddRemoveList<UIObjects.Visits.FileInVisit>(new List<UIObjects.Visits.FileInVisit>());
            v.FilesList.AddObjects(getFilesList(w, initializeIds));
            v.PrescList = new AlneLin.Data.AddRemoveList<Prescription>(new List<Prescription>());
            v.PrescList.AddObjects(getPrescriptions(w, initializeIds));
            v.IsPrescriptionVisible = true;
            v.IsPhysExamVisible = true;
            // Marks the physical exam as changed before LoadPhysF copies its values in at the end.
            v.IsPhysExamChanged = true;
            v.VoiceMessages = new AlneLin.Data.AddRemoveList<UIObjects.Patients.Documents.VoiceMessage>(new List<GabinetDAO.UIObjects.Patients.Documents.VoiceMessage>());
            // getVoiceMessages and getFilesList return an empty list when the visit has no
            // voice-note or file section.
            v.VoiceMessages.AddObjects(getVoiceMessages(w, initializeIds));       
            v.IsInterviewVisible = true;

            // Runs last and writes only the Phys... fields. It does nothing when the source has no
            // physical-exam section.
            LoadPhysF(v, w);
            return v;
        }

        /// <summary>
        /// Maps each voice note to a VoiceMessage, reading its audio bytes by the note's file name.
        /// The id is copied only when initializeIds is true and the source flags the id as present.
        /// </summary>
        public static List<UIObjects.Patients.Documents.VoiceMessage> getVoiceMessages(this gabinet.data.importexport.empendiumFormat.WizytaType w, bool initializeIds)
        {
            List<UIObjects.Patients.Documents.VoiceMessage> vm = new List<UIObjects.Patients.Documents.VoiceMessage>();
            if (w.notatki_glosowe == null) return vm;
            foreach (gabinet.data.importexport.empendiumFormat.NotatkaGlosowaType ngz in w.notatki_glosowe)
            {
                UIObjects.Patients.Documents.VoiceMessage v = new UIObjects.Patients.Documents.VoiceMessage()
                {
                    Name = ngz.nazwa,
                    Text = ngz.opis,
                    AddedDate = ngz.dodany,
                    AddedBy = ngz.dodana_przez,
                    IsTextTranslated = ngz.tlumaczony,
                    IsWave = ngz.wave,
                    Bytes = ImpExpEmpendiumManager.GetZipAttachment(ngz.nazwa_pliku)
                };
                if (initializeIds && ngz.idSpecified) v.VoiceMessageId = ngz.id;
                vm.Add(v);
            }
            return vm;
        }

        /// <summary>
        /// Each file becomes a FileInVisit with IsFile false. Its content goes into ScanContent and
        /// is read by the sciezka path, not by the display name nazwa.
        /// </summary>
        public static List<UIObjects.Visits.FileInVisit> getFilesList(this gabinet.data.importexport.empendiumFormat.WizytaType w, bool initializeIds)
        {
            List<UIObjects.Visits.FileInVisit> vm = new List<UIObjects.Visits.FileInVisit>();
            if (w.pliki == null) return vm;
            foreach (gabinet.data.importexport.empendiumFormat.PlikType plikz in w.pliki)
            {
                UIObjects.Visits.FileInVisit v = new UIObjects.Visits.FileInVisit()
                {
                    FileName = plikz.nazwa,
                    Description = plikz.opis,
                    IsFile = false,
                    FileExtension = plikz.rozsz
                };
                if (initializeIds && plikz.idSpecified) v.FileID = plikz.id;
                v.ScanContent = ImpExpEmpendiumManager.GetZipAttachment(plikz.sciezka);               
                vm.Add(v);
            }
            return vm;
        }

        /// <summary>
        /// Returns null, rather than the empty list returned by the file and voice helpers, when
        /// the visit has no prescription section. Each prescription is built from nz, ct and its
        /// date with an empty fourth argument, and its items come from getPrescList.
        /// </summary>
        public static List<Prescription> getPrescriptions(this gabinet.data.importexport.empendiumFormat.WizytaType w, bool initializeIds)
        {
            if (w.recepty == null) return null;
            List<Prescription> psc = new List<Prescription>();
            foreach (gabinet.data.importexport.empendiumFormat.ReceptaType recz in w.recepty)
            {
                Prescription p = new Prescription(recz.nz, recz.ct, recz.data, "")
                {
                    IsPrinted = recz.wydrukowana
                };
                // The date is always passed to the constructor, but ImplDate is set only when the
                // source flags the date as present.
                if (recz.dataSpecified) p.ImplDate = recz.data;
                p.PrescList = new AlneLin.Data.AddRemoveList<PrescriptionItem>(new List<PrescriptionItem>());
                p.PrescList.AddObjects(getPrescList(recz, initializeIds));
                psc.Add(p);
            }
            return psc;
        }

        /// <summary>
        /// Each drug is treated as one of two kinds. One with a non-empty ingredient list gets only
        /// OwnMedElements; otherwise it gets dose, pack, the category flags and MedIdx. Name, form,
        /// dosage and lag are copied for both. For example, a drug with two skladniki yields two
        /// OwnMedElements and leaves Dose unset. Returns null when the prescription has no drug
        /// list.
        /// </summary>
        public static List<PrescriptionItem> getPrescList(this gabinet.data.importexport.empendiumFormat.ReceptaType w, bool initializeIds)
        {
            if (w.leki == null) return null;
            List<PrescriptionItem> pis = new List<PrescriptionItem>();
            foreach (gabinet.data.importexport.empendiumFormat.LekType lz in w.leki)
            {
                PrescriptionItem pz = new PrescriptionItem()
                {
                    Name = lz.nazwa,
                    Form = lz.postac,
                    Dosage = lz.dawkowanie,
                    Lag = lz.lag
                };
                if (initializeIds && lz.id_prescriptionItemSpecified) pz.PrescItemID = lz.id_prescriptionItem;
                if (lz.skladniki != null && lz.skladniki.Count() > 0)
                {
                    // OwnMedElements may be null on a fresh item, so it is created before the
                    // first ingredient is added.
                    if (pz.OwnMedElements == null) pz.OwnMedElements = new List<PrescriptionItem.OwnMedElement>();
                    foreach (gabinet.data.importexport.empendiumFormat.SubstancjaType s in lz.skladniki)
                    {
                        pz.OwnMedElements.Add(new PrescriptionItem.OwnMedElement() { Number = s.ilosc, Name = s.nazwa });
                    }
                }
                else
                {
                    pz.Dose = lz.dawka;
                    pz.Pack = lz.opakowanie;
                    pz.IsRpw = lz.rpw;
                    pz.IsLz = lz.lz;
                    pz.IsPsycho = lz.psychotrop;
                    pz.IsOne = lz.jeden_na_recepcie;
                    // MedIdx is copied whenever the source id is present, whatever initializeIds
                    // is, unlike PrescItemID above.
                    if (lz.idSpecified) pz.MedIdx = lz.id;
                }
                pis.Add(pz);
            }
            return pis;
        }

        /// <summary>
        /// Copies only the measurements the source flags as present. Blood pressure, height and
        /// pulse are cast to byte, while weight and temperature are assigned as they are.
        /// </summary>
        private static void LoadPhysF(GabinetDAO.UIObjects.VisitEdit v, gabinet.data.importexport.empendiumFormat.WizytaType w)
        {
            if (w.badania_fizykalne != null)
            {
                gabinet.data.importexport.empendiumFormat.BadaniaFizykalneType _fiz = w.badania_fizykalne;
                v.PhysCommentary = _fiz.notatka;
                if (_fiz.cisnienie1Specified) v.PhysBp1 = (byte)_fiz.cisnienie1;
                if (_fiz.cisnienie2Specified) v.PhysBp2 = (byte)_fiz.cisnienie2;
                if (_fiz.wagaSpecified) v.PhysWeight = _fiz.waga;
                if (_fiz.wzrostSpecified) v.PhysHeight = (byte)_fiz.wzrost;
                if (_fiz.temperaturaSpecified) v.PhysTempr = _fiz.temperatura;
                if (_fiz.tetnoSpecified) v.PhysPulse = (byte)_fiz.tetno;
            }
        }

        /// <summary>
        /// Returns null when there is no tests section or no imaging list. Each ordered-by,
        /// filled-by and accepted-by name is turned into a staff id by the same first-match text
        /// search used for the visit's staff, and an unmatched name leaves that id unset. Files is
        /// given an empty list for each exam.
        /// </summary>
        public static List<VisitImgExam> getImgExaminations(this gabinet.data.importexport.empendiumFormat.WizytaType w, bool initializeIds)
        {
            if (w.badania == null || w.badania.obrazowe == null) return null;
            List<VisitImgExam> vie = new List<VisitImgExam>();
            foreach (gabinet.data.importexport.empendiumFormat.BadanieType _br in w.badania.obrazowe)
            {
                VisitImgExam vi = new VisitImgExam()
                {
                    Name = _br.nazwa,
                    Description = _br.notatka
                };
                if (initializeIds && _br.idSpecified) vi.VisitImgExaminationID = _br.id;
                if (_br.zlecone_przez != null)
                {
                    List<UIObjects.Staff.Staff> ls = StaffManager.GetStaffsByText(_br.zlecone_przez);
                    if (ls.Count > 0) vi.DeputedByID = ls.First().StaffID;
                }
                if (_br.wypelnione_przez != null)
                {
                    List<UIObjects.Staff.Staff> ls = StaffManager.GetStaffsByText(_br.wypelnione_przez);
                    if (ls.Count > 0) vi.FilledBy = ls.First().StaffID;
                }
                if (_br.zaakceptowane_przez != null)
                {
                    List<UIObjects.Staff.Staff> ls = StaffManager.GetStaffsByText(_br.zaakceptowane_przez);
                    if (ls.Count > 0) vi.AcceptedBy = ls.First().StaffID;
                }
                if (_br.zlecone_dataSpecified) vi.DeputedDate = (_br.zlecone_data);
                if (_br.data_badaniaSpecified) vi.DeputedDate = (_br.data_badania);
                if (_br.wypelnione_dataSpecified) vi.FilledDate = (_br.wypelnione_data);
                if (_br.zaakceptowane_dataSpecified) vi.AcceptedDate = (_br.zaakceptowane_data);
                vi.Files = new AlneLin.Data.AddRemoveList<PatientDocument>(new List<PatientDocument>());
                vie.Add(vi);
            }
            return vie;
        }

        /// <summary>
        /// Works like getImgExaminations, also copying unit, note, the norm range and the result.
        /// These numeric values are cast to decimal and set only when flagged present. Returns null
        /// when there is no tests section or no lab list.
        /// </summary>
        public static List<VisitLabExam> getLabExaminations(this gabinet.data.importexport.empendiumFormat.WizytaType w, bool initializeIds)
        {
            if (w.badania == null || w.badania.laboratoryjne == null) return null;
            List<VisitLabExam> vie = new List<VisitLabExam>();
            foreach (gabinet.data.importexport.empendiumFormat.BadanieType _br in w.badania.laboratoryjne)
            {
                VisitLabExam vi = new VisitLabExam()
                {
                    Name = _br.nazwa,
                    Unit = _br.jednostka,
                    Note = _br.notatka
                };
                if (initializeIds && _br.idSpecified) vi.LabExaminationID = _br.id;
                if (_br.zlecone_przez != null)
                {
                    List<UIObjects.Staff.Staff> ls = StaffManager.GetStaffsByText(_br.zlecone_przez);
                    if (ls.Count > 0) vi.DeputedByID = ls.First().StaffID;
                }
                if (_br.wypelnione_przez != null)
                {
                    List<UIObjects.Staff.Staff> ls = StaffManager.GetStaffsByText(_br.wypelnione_przez);
                    if (ls.Count > 0) vi.FilledBy = ls.First().StaffID;
                }
                if (_br.zaakceptowane_przez != null)
                {
                    List<UIObjects.Staff.Staff> ls = StaffManager.GetStaffsByText(_br.zaakceptowane_przez);
                    if (ls.Count > 0) vi.AcceptedBy = ls.First().StaffID;
                }
                if (_br.norma_minSpecified) vi.NormMin = (decimal)_br.norma_min;
                if (_br.norma_maxSpecified) vi.NormMax = (decimal)_br.norma_max;
                if (_br.wynikSpecified) vi.Value = (decimal)_br.wynik;
                if (_br.zlecone_dataSpecified) vi.DeputedDate = (_br.zlecone_data);
                if (_br.data_badaniaSpecified) vi.DeputedDate = (_br.data_badania);
                if (_br.wypelnione_dataSpecified) vi.FilledDate = (_br.wypelnione_data);
                if (_br.zaakceptowane_dataSpecified) vi.AcceptedDate = (_br.zaakceptowane_data);
                vie.Add(vi);
            }
            return vie;
        }

        public static List<VisitIcd9> getIcd9(this gabinet.data.importexport.empendiumFormat.WizytaType w, bool initializeIds)
        {
            // Returns null for a missing or empty procedure list; otherwise each entry is mapped
            // with ToVisitIcd9 in source order.
            if (w.procedury == null || w.procedury.Count() == 0) return null;
            List<VisitIcd9> v = new List<VisitIcd9>();
            foreach (gabinet.data.importexport.empendiumFormat.Icd9Type icd in w.procedury) v.Add(icd.ToVisitIcd9(initializeIds));
            return v;

        }

        /// <summary>
        /// The code kod is stored both as Code and as Icd9ToLoadEncrypted. The waiting-for-decision
        /// flag is always copied, while Decision is copied only when flagged present.
        /// </summary>
        public static VisitIcd9 ToVisitIcd9(this gabinet.data.importexport.empendiumFormat.Icd9Type i, bool initializeIds)
        {
            VisitIcd9 v = new VisitIcd9()
            {
                Code = i.kod,
                Name = i.nazwa,
                DateAdd = i.data,
                IsWaitingForDecision = i.decyzja_oczekujący,
                Icd9ToLoadEncrypted = i.kod
            };
            if (initializeIds && i.idSpecified) v.VisitIcd9ID = i.id;
            if (i.decyzjaSpecified) v.Decision = i.decyzja;
            return v;
        }

    }
}
