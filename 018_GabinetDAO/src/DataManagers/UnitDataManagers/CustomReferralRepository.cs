/*
 * Reads and writes custom referral templates. GetCustomReferralsByStaffId loads rows through a
 * stored procedure over a plain SqlConnection and marks each one Unchanged. SaveCustomReferrals
 * writes a caller-edited AddRemoveList back through the entity context from ContextManager, using
 * assignValues to copy the fields. Existing items are rewritten only when their status is Updated,
 * so the Unchanged mark set on load keeps untouched templates from being saved again. On failure,
 * loading logs the error and returns null, and saving logs it and returns false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using AlneLin.Data;
using GabinetDAO.UIObjects.UnitData;
using GabinetDB;
using SelteTix;

namespace GabinetDAO.DataManagers.UnitDataManagers
{
    public class CustomReferralRepository
    {
        /// <summary>
        /// Returns an empty list when the procedure yields no rows and null only when an exception
        /// occurs, so callers can tell the two cases apart.
        /// </summary>
        public List<CustomReferral> GetCustomReferralsByStaffId(int staffIdx)
        {
            List<CustomReferral> customReferrals = new List<CustomReferral>();
            try
            {
                using (var context = ContextManager.GetContext())
                using (SqlConnection connection = new SqlConnection(ContextManager.ConnectionString))
                {
                    connection.Open();

                    using (SqlCommand command = new SqlCommand("usp_GetCustomReferralsByStaffId", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("staffIdx", staffIdx);

                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                var customReferral = new CustomReferral();
                                customReferral.Id = reader.GetInt32Value("ID");
                                customReferral.Name = reader.GetStringValue("NAME");
                                customReferral.NameOfPerformingEntity = reader.GetStringValue("ENTITY");
                                customReferral.PhoneNumber = reader.GetStringValue("PHONE");
                                customReferral.Disease = reader.GetStringValue("DISEASE");
                                customReferral.AdditionalInformation = reader.GetStringValue("ADDITIONALINFORMATION");
                                customReferral.FooterOnPrint = reader.GetStringValue("FOOTER");
                                customReferral.PurposeOfConsultation = reader.GetStringValue("PURPOSE");
                                customReferral.OwnerStaffId = reader.GetInt32Value("STAFFIDX");
                                customReferral.IsPublic = reader.GetBoolValue("ISPUBLIC");
                                customReferral.Type = (TypeOfCustomRefferal)reader.GetInt32Value("REFERRALTYPE");
                                // -1 is the fallback passed in for this column. When it comes
                                // back, the template has no specialist type and the property stays
                                // null. Any other number is cast to the enum, so 2 becomes
                                // (TypeOfSpetialistRefferal)2.
                                var spetialistReferralTypeCode = reader.GetInt32WithDefaultValue("SPETIALISTTYPE", -1);
                                if (spetialistReferralTypeCode == -1)
                                {
                                    customReferral.SpetialistType = null;
                                }
                                else
                                {
                                    customReferral.SpetialistType =
                                        (TypeOfSpetialistRefferal)spetialistReferralTypeCode;
                                }
                                // Freshly loaded templates start as Unchanged, and
                                // SaveCustomReferrals skips existing ids unless this is changed to
                                // Updated.
                                customReferral.ItemStatus = ItemStatuses.Unchanged;

                                customReferrals.Add(customReferral);
                            }
                        }
                    }

                    connection.Close();
                }

                return customReferrals;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in VisitsManager.GetCustomPrintsHistoryForField()");
                return null;
            }
        }

        /// <summary>
        /// Ids of zero or less are new rows to insert; positive ids are updated only when marked
        /// Updated. Each change is saved separately, so if one fails, the changes saved before it
        /// are kept and false is returned.
        /// </summary>
        public bool SaveCustomReferrals(AddRemoveList<CustomReferral> referrals)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    foreach (var template in referrals.CurrentList)
                    {
                        if (template.Id <= 0)
                        {
                            var customReferral = new custom_referral();
                            assignValues(template, customReferral, context);
                            // added_date is set only on insert and changed_date only on update,
                            // both from the local clock.
                            customReferral.added_date = System.DateTime.Now;
                            context.AddTocustom_referral(customReferral);
                            context.SaveChanges();
                        }
                        else
                        {
                            if (template.ItemStatus == ItemStatuses.Updated)
                            {
                                // First throws when no row has this id, which sends the save to
                                // the catch, and the method returns false.
                                var customReferral = (from e in context.custom_referral where e.id == template.Id select e).First();
                                assignValues(template, customReferral, context);
                                customReferral.changed_date = System.DateTime.Now;
                                context.SaveChanges();
                            }
                        }
                    }

                    // Deleting only sets active to false, so the row stays in the table. Templates
                    // with ids of zero or less were never stored and are skipped.
                    foreach (var template in referrals.DeletedList)
                    {
                        if (template.Id > 0)
                        {
                            var customReferral = (from e in context.custom_referral where e.id == template.Id select e).First();
                            customReferral.active = false;
                            context.SaveChanges();
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in CustomPrintsManager.SavePrintsWithFile()");
                return false;
            }
        }

        /// <summary>
        /// Copies every editable field onto the entity and sets active to true, so an update also
        /// reactivates a row that was deleted earlier. Enum values are stored as numbers, and a
        /// null SpetialistType is stored as null. The owner is found by matching person_id to
        /// OwnerStaffId; First throws if no staff row matches, which fails the save.
        /// </summary>
        private void assignValues(CustomReferral template, custom_referral dbTemplate, gabonetEntities entity)
        {
            dbTemplate.active = true;
            dbTemplate.additional_information = template.AdditionalInformation;
            dbTemplate.disease = template.Disease;
            dbTemplate.footer_on_print = template.FooterOnPrint;
            dbTemplate.is_public = template.IsPublic;
            dbTemplate.name = template.Name;
            dbTemplate.name_entity = template.NameOfPerformingEntity;
            dbTemplate.phone_number = template.PhoneNumber;
            dbTemplate.purpose_of_consultation = template.PurposeOfConsultation;
            dbTemplate.referral_type = (int)template.Type;
            dbTemplate.spetialist_referral_type = (int?)template.SpetialistType;
            dbTemplate.staff = (from s in entity.staff where s.person_id == template.OwnerStaffId select s).First();
        }
    }
}
