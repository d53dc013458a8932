/*
 * Writes the edited sections of a visit into a shared Entity Framework context: the interview with
 * its voice messages, the physical exam, the recommendation, ICD-9 entries and prints. Each method
 * first checks that its section is visible, and for most sections also that it changed. Existing
 * rows are then loaded by their ID, or new rows are created, added to the context and tied to the
 * visit. Free-text fields go through ContextManager.EncryptString before they are stored. Only
 * saveIcd9 calls SaveChanges, so changes left pending in the same context by other methods are
 * written there or by the caller.
 */
using System;
using System.Linq;
using System.Data.Objects;
using GabinetDB;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.DataManagers.PatientDataManagers;
using System.Data.Common;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.Common;
using PrintsManager = GabinetDAO.DataManagers.DictionaresDataManagers.PrintsManager;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects.Nfz;
using GabinetCustomPrints;
using NfzeWUS;

namespace GabinetDAO.DataManagers.VisitsDataManager
{
    public partial class VisitManager
    {

        /// <summary>
        /// Runs only when the interview section is both visible and changed. It updates or creates
        /// the interview row, then applies the added, deleted and changed voice-message lists.
        /// </summary>
        private static void saveInterview(VisitEdit visitEdit, visits visit, gabonetEntities entity)
        {
            if (visitEdit.IsInterviewVisible && visitEdit.IsInterviewChanged)
            {
                visit_interview intervMain = null;
                // An ID above zero means the interview row already exists; First throws if no row
                // in the context matches that ID.
                if (visitEdit.InterviewObject != null && visitEdit.InterviewObject.VisitInterviewID > 0)
                {
                    intervMain = entity.visit_interview.First(visInt => visInt.visit_interview1 == visitEdit.InterviewObject.VisitInterviewID);
                }
                else
                {
                    // The new row starts with id -1, empty text, active true and the empty
                    // timestamp. Linking it to the visit makes it part of that visit once the
                    // context is saved.
                    intervMain = visit_interview.Createvisit_interview(-1, string.Empty, true, ContextManager.EmptyTimeStamp);
                    entity.AddTovisit_interview(intervMain);
                    intervMain.visits = visit;
                }
                // A null interview is stored as an encrypted empty string. The text is written in
                // both branches, so it overwrites any earlier value.
                intervMain.text = ContextManager.EncryptString(visitEdit.Interview ?? string.Empty);

                visit_voice_message voiceMessageVisit;
                // Each added message gets a new active link row to the visit. Its message entity
                // comes from VoiceMessagesManager.AddNewMessage and is given type "INTER".
                foreach (VoiceMessage voiceMessage in visitEdit.VoiceMessages.AddedList)
                {
                    voiceMessageVisit = visit_voice_message.Createvisit_voice_message(-1, true);
                    voiceMessageVisit.visits = visit;
                    voiceMessageVisit.voice_message = VoiceMessagesManager.AddNewMessage(voiceMessage,entity);
                    voiceMessageVisit.active = true;
                    voiceMessageVisit.voice_message.type = "INTER";
                }

                visit_voice_message visitVoice;
                // Deletion is soft: the link is marked inactive, and the message records the
                // current staff member and the deletion time. No row is removed.
                foreach (VoiceMessage voiceMessage in visitEdit.VoiceMessages.DeletedList)
                {
                    // Include loads the related voice_message together with the link, so the
                    // following lines can set its fields.
                    visitVoice = entity.visit_voice_message.Include("voice_message").FirstOrDefault(v => v.id == voiceMessage.VisitVoiceMessageId);
                    visitVoice.active = false;
                    visitVoice.voice_message.staff_deleted = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaffID, entity);
                    visitVoice.voice_message.deleted_date = DateTime.Now;
                }

                visit_voice_message existVoice;
                // Only messages flagged Changed are rewritten. A link not found by its ID is
                // skipped, and the message text is re-encrypted into description.
                foreach (VoiceMessage voiceMessage in visitEdit.VoiceMessages.CurrentList.Where(vm => vm.Changed))
                {
                    existVoice = entity.visit_voice_message.Include("voice_message").FirstOrDefault(v => v.id == voiceMessage.VisitVoiceMessageId);
                    if (existVoice != null)
                    {
                        existVoice.voice_message.text_translated = voiceMessage.IsTextTranslated;
                        existVoice.voice_message.description = ContextManager.EncryptString(voiceMessage.Text);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same load-or-create pattern as the interview. The numeric readings are copied
        /// as they are; only the commentary is encrypted.
        /// </summary>
        private static void savePhysExam(VisitEdit visitEdit, visits visit, gabonetEntities entity)
        {
            if (visitEdit.IsPhysExamVisible && visitEdit.IsPhysExamChanged)
            {
                visit_physical_exam physExamMain = null;

                if (visitEdit.PhysExamObject != null && visitEdit.PhysExamObject.VisitPhysExamID > 0)
                {
                    physExamMain = (from p in entity.visit_physical_exam
                                    where p.visit_physical_exam_id == visitEdit.PhysExamObject.VisitPhysExamID
                                    select p).First();
                }
                else
                {
                    physExamMain = visit_physical_exam.Createvisit_physical_exam(-1, string.Empty, true, ContextManager.EmptyTimeStamp);
                    entity.AddTovisit_physical_exam(physExamMain);
                    physExamMain.visits = visit;
                }
                physExamMain.bp1 = visitEdit.PhysBp1;
                physExamMain.bp2 = visitEdit.PhysBp2;
                physExamMain.height = visitEdit.PhysHeight;
                physExamMain.pulse = visitEdit.PhysPulse;
                physExamMain.tempr = visitEdit.PhysTempr;
                physExamMain.text = ContextManager.EncryptString(visitEdit.PhysCommentary ?? string.Empty);
                physExamMain.wight = visitEdit.PhysWeight;
            }
        }

        /// <summary>
        /// Uses the same load-or-create pattern for the recommendation, whose only stored field is
        /// the encrypted text.
        /// </summary>
        private static void saveRecomendation(VisitEdit visitEdit, visits visit, gabonetEntities entity)
        {
            if (visitEdit.IsRecomendationVisible && visitEdit.IsRecomendationChanged)
            {
                visit_recommendation recomendMain = null;
                if (visitEdit.VisitRecomendationObject != null && visitEdit.VisitRecomendationObject.VisitRecomendationID > 0)
                {
                    recomendMain = (from r in entity.visit_recommendation
                                    where r.visit_recomnendation_id == visitEdit.VisitRecomendationObject.VisitRecomendationID
                                    select r).First();
                }
                else
                {
                    recomendMain = visit_recommendation.Createvisit_recommendation(-1, string.Empty, true, ContextManager.EmptyTimeStamp);
                    entity.AddTovisit_recommendation(recomendMain);
                    recomendMain.visits = visit;
                }
                recomendMain.text = ContextManager.EncryptString(visitEdit.Recomendation ?? string.Empty);
            }
        }

        /// <summary>
        /// Unlike the other sections, this one is gated on visibility alone, with no changed flag.
        /// It processes added, then deleted, then pending-decision entries, and ends by saving the
        /// context.
        /// </summary>
        private static void saveIcd9(VisitEdit visitEdit, visits visit, gabonetEntities entity)
        {
            if (!visitEdit.IsIcd9Visible)
                return;

            visit_icd9 icd9Visit;
            foreach (VisitIcd9 icd9Object in visitEdit.ICD9List.AddedList)
            {
                // The last two arguments carry the item's exam flag and waiting-for-decision flag.
                // The name and code are overwritten below with encrypted values.
                icd9Visit = visit_icd9.Createvisit_icd9(-1, string.Empty, true, string.Empty, string.Empty, ContextManager.EmptyTimeStamp, icd9Object.IsExam, icd9Object.IsWaitingForDecision);
                icd9Visit.visits1 = visit;
                icd9Visit.name = ContextManager.EncryptString(icd9Object.Name);
                icd9Visit.icd9_code = ContextManager.EncryptString(icd9Object.Code);
                icd9Visit.icd_9 = ICD9Manager.GetByID(icd9Object.Icd9Object.ID, entity);
                icd9Visit.is_wating_for_accept = icd9Object.IsWaitingForDecision;
                icd9Visit.decision = icd9Object.Decision;
                // The new entity is stored back on the UI object, and on its NFZ counterpart when
                // present, so later code such as deletion can reach the row.
                icd9Object.VisitIcd9Object = icd9Visit;
                if (icd9Object.NfzIcd9 != null)
                {
                    icd9Object.NfzIcd9.VisitIcd9Object = icd9Visit;
                }
                // Every new row is linked through visits1. It is linked through visits, with an
                // acceptance time, only when a decision is already present.
                if (icd9Visit.decision.HasValue)
                {
                    icd9Visit.visits = visit;
                    icd9Visit.accepted_Date = DateTime.Now;
                }
                entity.AddTovisit_icd9(icd9Visit);
            }

            // Soft-deletes through the entity held on each deleted UI object, rather than querying
            // it again.
            foreach (visit_icd9 visitIcd9Object in visitEdit.ICD9List.DeletedList.Select(vi => vi.VisitIcd9Object))
            {
                visitIcd9Object.active = false;
            }

            foreach (VisitIcd9 visitIcd9 in visitEdit.ICD9List.CurrentList)
            {
                // Targets existing entries that were waiting for a decision and now have one.
                // Items added in this call are excluded because the first loop already handled
                // them.
                if (!visitEdit.ICD9List.AddedList.Contains(visitIcd9) && visitIcd9.IsWaitingForDecision && visitIcd9.Decision.HasValue)
                {
                    visit_icd9 existingIcd9 = entity.visit_icd9.Where(v => v.visit_icd9_id == visitIcd9.VisitIcd9ID).First();
                    // A decision is recorded only once: a stored row that already has one keeps
                    // it, along with its visit link and date.
                    if (!existingIcd9.decision.HasValue)
                    {
                        existingIcd9.decision = visitIcd9.Decision;
                        existingIcd9.visits = visit;
                        existingIcd9.accepted_Date = DateTime.Now;
                        visitIcd9.VisitIcd9Object = existingIcd9;
                    }

                }
            }
            // Saves everything pending in the shared context, including changes made earlier by
            // the other section methods on the same context.
            entity.SaveChanges();
        }

        /// <summary>
        /// Every print in the current list is passed on for saving, not only changed ones. It is
        /// routed by runtime type: CustomPrintBase goes to CustomPrintsManager and all others go to
        /// PrintsManager. Deletions are applied afterwards, and nothing is saved here.
        /// </summary>
        internal static void SavePrints(VisitEdit visitEdit, visits visit, GabinetDB.gabonetEntities entity)
        {
            if (visitEdit.IsPrintsVisible && visitEdit.IsPrintChanged)
            {
                foreach (PrintBase print in visitEdit.Prints.CurrentList)
                {
                    if (print is CustomPrintBase)
                    {
                        CustomPrintsManager.SaveCustomPrint((CustomPrintBase)print, visit, entity);
                    }
                    else
                    {
                        PrintsManager.SavePrint(print, visit, entity);
                    }
                }

                foreach (PrintBase print in visitEdit.Prints.DeletedList)
                {
                    PrintsManager.DeletePrint(print, entity);
                }
            }
        }
    }
}
