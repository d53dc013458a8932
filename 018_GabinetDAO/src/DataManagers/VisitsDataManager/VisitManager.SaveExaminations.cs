/*
 * Writes the examination part of an edited visit into the entity context. Lab and imaging
 * examinations that the edit model lists as deleted, added or current become changes on
 * visit_lab_examination, visit_img_examination and visit_img_examination_file rows. Existing rows
 * are looked up by id in the same gabonetEntities instance the caller passes in, and deletions
 * only flag rows inactive. Free text and staff names go through ContextManager.EncryptString
 * before they are stored. Staff references are resolved with StaffManager.GetStaffByID against
 * that same context. The method only stages changes and makes no save call itself.
 */
using System;
using System.ComponentModel;
using System.Linq;

using GabinetDAO.Common;

using GabinetDB;

using GabinetObjects;

using GabinetDAO.UIObjects;
using GabinetDAO.DataManagers.StafDataManagers;


using GabinetDAO.UIObjects.Patients;


namespace GabinetDAO.DataManagers.VisitsDataManager
{
    public partial class VisitManager
    {
        /// <summary>
        /// Any id that matches no row makes First() throw InvalidOperationException. That stops the
        /// rest of the updates partway, with earlier changes already staged on the context.
        /// </summary>
        private static void saveExaminations(VisitEdit visitEdit, visits visit,
            gabonetEntities entity)
        {
            // When the examination section is hidden, none of the lists is applied, not even the
            // deletions.
            if (!visitEdit.IsExaminationVisible)
            {
                return;
            }
            // Working variables shared by every loop below; each iteration reassigns them before
            // use.
            visit_lab_examination visLab;
            visit_img_examination visImg;
            // wartoœci skasowane
            foreach (VisitLabExam ex in visitEdit.LabExaminations.DeletedList)
            {
                // Soft delete: the row is found by its database id and only flagged inactive, so
                // it stays in the table.
                visLab = 
                    (from vl in entity.visit_lab_examination
                    where vl.visit_lab_examination_id == ex.LabExaminationID
                    select vl).First();
                visLab.active = false;
            }
            // wartoœci dodane
            foreach (VisitLabExam ex in visitEdit.LabExaminations.AddedList)
            {
                // The new row starts with placeholder key -1 and empty or zero defaults; the
                // assignments that follow overwrite the values that matter.
                visLab = visit_lab_examination.Createvisit_lab_examination(-1, String.Empty,
                String.Empty, 0, 0, 0, ex.IsFilled,
                ex.IsAccepted, ex.IsThisInstitute, true, String.Empty,
                ContextManager.EmptyTimeStamp, String.Empty, String.Empty, String.Empty);
                visLab.accepted_date = ex.AcceptedDate;
                // Missing numeric values are stored as -1. For example, NormMin null and NormMax
                // 5.0 are saved as norm_min -1 and norm_max 5.0, so -1 stands for an absent value
                // in these three columns.
                visLab.value = ex.Value ?? -1;
                visLab.norm_max = ex.NormMax ?? -1;
                visLab.norm_min = ex.NormMin ?? -1;
                // A null unit is stored as the encrypted empty string rather than as null.
                visLab.unit = ContextManager.EncryptString(ex.Unit ?? String.Empty);
                visLab.deputed_when = ex.DeputedDate;
                visLab.examination_date = ex.ExaminationDate;
                visLab.filled_date = ex.FilledDate;
                // The staff member's full name is copied, encrypted, next to the reference, so the
                // row keeps the name as it was at save time. DeputedByID is a plain id where 0 or
                // less means none, while AcceptedBy and FilledBy are nullable ids. With no staff,
                // the encrypted empty string is stored.
                visLab.deputed_by_name = ContextManager.EncryptString(ex.DeputedByID > 0 ? StaffManager.GetFullName(
                    StaffManager.GetStaffByID(ex.DeputedByID, entity)) : String.Empty);
                visLab.accepted_by_name = ContextManager.EncryptString(ex.AcceptedBy != null ? StaffManager.GetFullName(
                    StaffManager.GetStaffByID(ex.AcceptedBy.Value, entity)) : String.Empty);
                visLab.filled_by_name = ContextManager.EncryptString(ex.FilledBy != null ? StaffManager.GetFullName(
                    StaffManager.GetStaffByID(ex.FilledBy.Value, entity)) : String.Empty);
                // Navigation references to staff rows; null removes the link, so DeputedByID 0
                // leaves the row without a deputing staff reference.
                visLab.deputedBy = ex.DeputedByID > 0 ? StaffManager.GetStaffByID(ex.DeputedByID, entity) : null;
                visLab.filledBy = ex.FilledBy != null ? StaffManager.GetStaffByID(ex.FilledBy.Value, entity) : null;
                visLab.acceptedBy = ex.AcceptedBy != null ? StaffManager.GetStaffByID(ex.AcceptedBy.Value, entity) : null;
                visLab.is_accepted = ex.IsAccepted;
                visLab.is_filled = ex.IsFilled;
                visLab.note = ContextManager.EncryptString(ex.Note);
                visLab.is_this_institute = ex.IsThisInstitute;
                visLab.name = ContextManager.EncryptString(ex.Name);
                // visits1 is pointed at this visit only when IsThisVisitAccepted is true;
                // otherwise it stays unset on a new row.
                if (ex.IsThisVisitAccepted)
                {
                    visLab.visits1 = visit;
                }
                // visits is always set for a new row. Lab rows get no AddTo call, unlike imaging
                // rows, and are joined to the context through these links to visit.
                visLab.visits = visit;
            }
            // wartoœci zmodyfikowane
            foreach (VisitLabExam ex in visitEdit.LabExaminations.CurrentList)
            {
                // CurrentList also holds the examinations added in this edit. They are skipped
                // because the loop above already filled them in, and they have no stored row to
                // look up yet.
                if (!visitEdit.LabExaminations.AddedList.Contains(ex))
                {
                    // For an existing row, every editable column is rewritten from the edit model,
                    // whether or not the user changed it.
                    visLab =
                        (from vl in entity.visit_lab_examination
                         where vl.visit_lab_examination_id == ex.LabExaminationID
                         select vl).First();
                    visLab.accepted_date = ex.AcceptedDate;
                    visLab.value = ex.Value ?? -1;
                    visLab.norm_max = ex.NormMax ?? -1;
                    visLab.norm_min = ex.NormMin ?? -1;
                    visLab.unit = ContextManager.EncryptString(ex.Unit ?? String.Empty);
                    visLab.deputed_when = ex.DeputedDate;
                    visLab.examination_date = ex.ExaminationDate;
                    visLab.deputedBy = ex.DeputedByID > 0 ? StaffManager.GetStaffByID(ex.DeputedByID, entity) : null;
                    visLab.filledBy = ex.FilledBy != null ? StaffManager.GetStaffByID(ex.FilledBy.Value, entity) : null;
                    visLab.note = ContextManager.EncryptString(ex.Note);
                    visLab.acceptedBy = ex.AcceptedBy != null ? StaffManager.GetStaffByID(ex.AcceptedBy.Value, entity) : null;
                    visLab.filled_date = ex.FilledDate;
                    visLab.is_accepted = ex.IsAccepted;
                    visLab.is_filled = ex.IsFilled;
                    visLab.is_this_institute = ex.IsThisInstitute;
                    visLab.name = ContextManager.EncryptString(ex.Name);
                    visLab.deputed_by_name = ContextManager.EncryptString(ex.DeputedByID > 0 ? StaffManager.GetFullName(
                    StaffManager.GetStaffByID(ex.DeputedByID, entity)) : String.Empty);
                    visLab.accepted_by_name = ContextManager.EncryptString(ex.AcceptedBy != null ? StaffManager.GetFullName(
                    StaffManager.GetStaffByID(ex.AcceptedBy.Value, entity)) : String.Empty);
                    visLab.filled_by_name = ContextManager.EncryptString(ex.FilledBy != null ? StaffManager.GetFullName(
                    StaffManager.GetStaffByID(ex.FilledBy.Value, entity)) : String.Empty);
                    // Because visits1 is only set and never cleared, turning the flag off on an
                    // existing row does not remove an earlier visits1 link.
                    if (ex.IsThisVisitAccepted)
                    {
                        visLab.visits1 = visit;
                    }
                }
            }

            // wartoœci obrazowe skasowane
            foreach (VisitImgExam ex in visitEdit.ImgExaminations.DeletedList)
            {
                // Imaging deletions follow the same soft-delete rule. Only the examination row is
                // flagged; its file link rows are not touched in this loop.
                visImg = 
                    (from vf in entity.visit_img_examination
                    where vf.visit_img_examination_id == ex.VisitImgExaminationID
                    select vf).First();
                // The row keeps its data and links; only the active flag changes.
                visImg.active = false;
            }
            // wartoœci obrazowe dodane
            foreach (VisitImgExam ex in visitEdit.ImgExaminations.AddedList)
            {
                // Placeholder key -1 and defaults again. Unlike in the lab branch, the row is
                // added to the context straight away, before its columns and links are filled in.
                visImg = visit_img_examination.Createvisit_img_examination(-1,
                    String.Empty, String.Empty, ex.IsFilled, ex.IsAccepted,
                    ex.IsThisInstitute, true, ContextManager.EmptyTimeStamp, String.Empty,
                    String.Empty, String.Empty);
                entity.AddTovisit_img_examination(visImg);
                visImg.deputed_when = ex.DeputedDate;
                visImg.examination_date = ex.ExaminationDate;
                visImg.accepted_date = ex.AcceptedDate;
                visImg.filled_date = ex.FilledDate;
                visImg.deputedBy = ex.DeputedByID > 0 ? StaffManager.GetStaffByID(ex.DeputedByID, entity) : null;
                visImg.filledBy = ex.FilledBy != null ? StaffManager.GetStaffByID(ex.FilledBy.Value, entity) : null;
                visImg.acceptedBy = ex.AcceptedBy != null ? StaffManager.GetStaffByID(ex.AcceptedBy.Value, entity) : null;
                visImg.deputed_by_name = ContextManager.EncryptString(ex.DeputedByID > 0 ? StaffManager.GetFullName(
                    StaffManager.GetStaffByID(ex.DeputedByID, entity)) : String.Empty);
                // Order matters: the accepted and filled names are read from visImg.acceptedBy and
                // visImg.filledBy, so those references must be assigned first. The deputed name
                // still does its own lookup by id.
                visImg.accepted_by_name = ContextManager.EncryptString(visImg.acceptedBy != null ? StaffManager.GetFullName(
                    visImg.acceptedBy) : String.Empty);
                visImg.filled_by_name = ContextManager.EncryptString(visImg.filledBy != null ? StaffManager.GetFullName(
                    visImg.filledBy) : String.Empty);
                visImg.is_accepted = ex.IsAccepted;
                visImg.is_filled = ex.IsFilled;
                visImg.is_this_institute = ex.IsThisInstitute;
                visImg.description = ContextManager.EncryptString(ex.Description);
                visImg.name = ContextManager.EncryptString(ex.Name);
                visImg.visits = visit;
                if (ex.IsThisVisitAccepted)
                {
                    visImg.visits1 = visit;
                }
                // dodanie nowych plików
                foreach (PatientDocument doc in ex.Files.AddedList)
                {
                    // A document with IsFile set is stored from its path. Any other document is
                    // passed whole to AddNewScan.
                    GabinetDB.file addedFile = doc.IsFile ?
                        FileManager.AddNewFile(doc.Path, entity) :
                        FileManager.AddNewScan(doc, entity);
                    // Link row between the imaging examination and the stored file, created active
                    // with key -1, the current time and the encrypted name of the current staff
                    // member; some of these values are assigned again below.
                    visit_img_examination_file file = visit_img_examination_file.Createvisit_img_examination_file(-1, true,
                       ContextManager.EmptyTimeStamp, DateTime.Now,
                       ContextManager.EncryptString(GabinetCurrent.CurrentStaff.FirstLastName));
                    file.file = addedFile;
                    // The document's description is stored encrypted on the file row itself, not
                    // on the link row.
                    addedFile.description = ContextManager.EncryptString(doc.Description);
                    file.added_date = DateTime.Now;
                    file.visit_img_examination = visImg;
                    file.added_by_name = ContextManager.EncryptString(GabinetCurrent.CurrentStaff.FirstLastName);
                    // The adding staff reference comes from GabinetCurrent.CurrentStaffID, not
                    // from any staff field of the examination.
                    file.staff = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaffID, entity);
                    entity.AddTovisit_img_examination_file(file);
                }
            }
            // wartoœci obrazowe zmodyfikowane
            foreach (VisitImgExam ex in visitEdit.ImgExaminations.CurrentList)
            {
                // Same exclusion as for lab rows. New imaging examinations and their files were
                // handled above, so only pre-existing rows are updated here and only they can have
                // files removed.
                if (!visitEdit.ImgExaminations.AddedList.Contains(ex))
                {
                    visImg =
                        (from vf in entity.visit_img_examination
                         where vf.visit_img_examination_id == ex.VisitImgExaminationID
                         select vf).First();
                    visImg.deputed_when = ex.DeputedDate;
                    visImg.examination_date = ex.ExaminationDate;
                    visImg.filled_date = ex.FilledDate;
                    visImg.accepted_date = ex.AcceptedDate;
                    visImg.deputedBy = ex.DeputedByID > 0 ? StaffManager.GetStaffByID(ex.DeputedByID, entity) : null;
                    visImg.filledBy = ex.FilledBy != null ? StaffManager.GetStaffByID(ex.FilledBy.Value, entity) : null;
                    visImg.acceptedBy = ex.AcceptedBy != null ? StaffManager.GetStaffByID(ex.AcceptedBy.Value, entity) : null;
                    visImg.is_accepted = ex.IsAccepted;
                    visImg.is_filled = ex.IsFilled;
                    visImg.is_this_institute = ex.IsThisInstitute;
                    visImg.description = ContextManager.EncryptString(ex.Description);
                    visImg.name = ContextManager.EncryptString(ex.Name);
                    visImg.deputed_by_name = ContextManager.EncryptString(ex.DeputedByID > 0 ? StaffManager.GetFullName(
                    StaffManager.GetStaffByID(ex.DeputedByID, entity)) : String.Empty);
                    visImg.accepted_by_name = ContextManager.EncryptString(visImg.acceptedBy != null ? StaffManager.GetFullName(
                    visImg.acceptedBy) : String.Empty);
                    visImg.filled_by_name = ContextManager.EncryptString(visImg.filledBy != null ? StaffManager.GetFullName(
                    visImg.filledBy) : String.Empty);
                    if (ex.IsThisVisitAccepted)
                    {
                        visImg.visits1 = visit;
                    }
                    // dodanie nowych plików
                    foreach (PatientDocument doc in ex.Files.AddedList)
                    {
                        GabinetDB.file addedFile = doc.IsFile ?
                            FileManager.AddNewFile(doc.Path, entity) :
                            FileManager.AddNewScan(doc, entity);
                        visit_img_examination_file file = visit_img_examination_file.Createvisit_img_examination_file(-1, true,
                            ContextManager.EmptyTimeStamp, DateTime.Now,
                            ContextManager.EncryptString(GabinetCurrent.CurrentStaff.FirstLastName));
                        file.file = addedFile;
                        addedFile.description = ContextManager.EncryptString(doc.Description);
                        file.added_date = DateTime.Now;
                        file.visit_img_examination = visImg;
                        file.added_by_name = ContextManager.EncryptString(GabinetCurrent.CurrentStaff.FirstLastName);
                        file.staff = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaffID, entity);
                        entity.AddTovisit_img_examination_file(file);
                    }
                    // skasowanie plików
                    foreach (PatientDocument doc in ex.Files.DeletedList)
                    {
                        // Removing a file soft-deletes only the link row, found by PatientFileID;
                        // the file row it points to is left as it is.
                        visit_img_examination_file file = 
                            (from f in entity.visit_img_examination_file
                            where f.visit_img_examination_files_id ==
                            doc.PatientFileID
                            select f).First();
                        file.active = false;
                        // staff1 is set to the current staff member on deletion, while staff was
                        // set when the link was added.
                        file.staff1 = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaffID, entity);
                        file.deleted_date = DateTime.Now;
                    }
                }

            }
            
            // modyfikowanie po³¹czonych z wizyta badañ laboratoryjnych
            if (visitEdit.PatientLabExaminations != null)
            {
                // This step is skipped when PatientLabExaminations is null. Every CurrentList
                // entry is looked up by id with no AddedList exclusion, so each one must already
                // exist as a row. These lists have no add or delete passes.
                foreach (VisitLabExam ex in visitEdit.PatientLabExaminations.CurrentList)
                {
                    // The same full rewrite as for the visit's own existing lab rows. The visits
                    // link is left unchanged; only visits1 can be pointed at this visit.
                    visLab =
                        (from vl in entity.visit_lab_examination
                         where vl.visit_lab_examination_id == ex.LabExaminationID
                         select vl).First();
                    visLab.accepted_date = ex.AcceptedDate;
                    visLab.value = ex.Value ?? -1;
                    visLab.norm_max = ex.NormMax ?? -1;
                    visLab.norm_min = ex.NormMin ?? -1;
                    visLab.unit = ContextManager.EncryptString(ex.Unit ?? String.Empty);
                    visLab.deputed_when = ex.DeputedDate;
                    visLab.examination_date = ex.ExaminationDate;
                    visLab.deputedBy = ex.DeputedByID > 0 ? StaffManager.GetStaffByID(ex.DeputedByID, entity) : null;
                    visLab.filledBy = ex.FilledBy != null ? StaffManager.GetStaffByID(ex.FilledBy.Value, entity) : null;
                    visLab.note = ContextManager.EncryptString(ex.Note);
                    visLab.acceptedBy = ex.AcceptedBy != null ? StaffManager.GetStaffByID(ex.AcceptedBy.Value, entity) : null;
                    visLab.filled_date = ex.FilledDate;
                    visLab.is_accepted = ex.IsAccepted;
                    visLab.is_filled = ex.IsFilled;
                    visLab.is_this_institute = ex.IsThisInstitute;
                    visLab.name = ContextManager.EncryptString(ex.Name);
                    visLab.deputed_by_name = ContextManager.EncryptString(ex.DeputedByID > 0 ? StaffManager.GetFullName(
                    StaffManager.GetStaffByID(ex.DeputedByID, entity)) : String.Empty);
                    visLab.accepted_by_name = ContextManager.EncryptString(ex.AcceptedBy != null ? StaffManager.GetFullName(
                    StaffManager.GetStaffByID(ex.AcceptedBy.Value, entity)) : String.Empty);
                    visLab.filled_by_name = ContextManager.EncryptString(ex.FilledBy != null ? StaffManager.GetFullName(
                    StaffManager.GetStaffByID(ex.FilledBy.Value, entity)) : String.Empty);
                    if (ex.IsThisVisitAccepted)
                    {
                        visLab.visits1 = visit;
                    }
                }
            }
            // modyfikowanie po³¹czonych z wizyta badañ obrazowych 
            if (visitEdit.PatientImgExaminations != null)
            {
                // Patient-level imaging examinations are handled the same way, including adding
                // and soft-deleting files. PatientImgExaminations may be null, and every
                // CurrentList entry must match an existing row.
                foreach (VisitImgExam ex in visitEdit.PatientImgExaminations.CurrentList)
                {
                    visImg =
                        (from vf in entity.visit_img_examination
                         where vf.visit_img_examination_id == ex.VisitImgExaminationID
                         select vf).First();
                    visImg.deputed_when = ex.DeputedDate;
                    visImg.examination_date = ex.ExaminationDate;
                    visImg.filled_date = ex.FilledDate;
                    visImg.accepted_date = ex.AcceptedDate;
                    visImg.deputedBy = ex.DeputedByID > 0 ? StaffManager.GetStaffByID(ex.DeputedByID, entity) : null;
                    visImg.filledBy = ex.FilledBy != null ? StaffManager.GetStaffByID(ex.FilledBy.Value, entity) : null;
                    visImg.acceptedBy = ex.AcceptedBy != null ? StaffManager.GetStaffByID(ex.AcceptedBy.Value, entity) : null;
                    visImg.is_accepted = ex.IsAccepted;
                    visImg.is_filled = ex.IsFilled;
                    visImg.is_this_institute = ex.IsThisInstitute;
                    visImg.description = ContextManager.EncryptString(ex.Description);
                    visImg.name = ContextManager.EncryptString(ex.Name);
                    visImg.deputed_by_name = ContextManager.EncryptString(ex.DeputedByID > 0 ? StaffManager.GetFullName(
                    StaffManager.GetStaffByID(ex.DeputedByID, entity)) : String.Empty);
                    visImg.accepted_by_name = ContextManager.EncryptString(visImg.acceptedBy != null ? StaffManager.GetFullName(
                    visImg.acceptedBy) : String.Empty);
                    visImg.filled_by_name = ContextManager.EncryptString(visImg.filledBy != null ? StaffManager.GetFullName(
                    visImg.filledBy) : String.Empty);
                    // For these patient-level rows, visits1 is the only link to the current visit
                    // that this method can set.
                    if (ex.IsThisVisitAccepted)
                    {
                        visImg.visits1 = visit;
                    }
                    // dodanie nowych plików
                    foreach (PatientDocument doc in ex.Files.AddedList)
                    {
                        GabinetDB.file addedFile = doc.IsFile ?
                            FileManager.AddNewFile(doc.Path, entity) :
                            FileManager.AddNewScan(doc, entity);
                        visit_img_examination_file file = visit_img_examination_file.Createvisit_img_examination_file(-1, true,
                            ContextManager.EmptyTimeStamp, DateTime.Now,
                            ContextManager.EncryptString(GabinetCurrent.CurrentStaff.FirstLastName));
                        file.file = addedFile;
                        addedFile.description = ContextManager.EncryptString(doc.Description);
                        file.added_date = DateTime.Now;
                        file.visit_img_examination = visImg;
                        file.added_by_name = ContextManager.EncryptString(GabinetCurrent.CurrentStaff.FirstLastName);
                        file.staff = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaffID, entity);
                        entity.AddTovisit_img_examination_file(file);
                    }
                    // skasowanie plików
                    foreach (PatientDocument doc in ex.Files.DeletedList)
                    {
                        visit_img_examination_file file =
                            (from f in entity.visit_img_examination_file
                             where f.visit_img_examination_files_id ==
                             doc.PatientFileID
                             select f).First();
                        file.active = false;
                        file.staff1 = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaffID, entity);
                        // The deletion time is local DateTime.Now, like every timestamp this
                        // method writes.
                        file.deleted_date = DateTime.Now;
                    }
                }
            }
        }
    }
}
