/*
 * Manages online administrator logins per institute, stored encrypted in online_admin_institute
 * rows. CellHasOnlineAdmin resolves a cell to its institute through its unit and checks for active
 * admin rows. GetAdminsListForInst returns the decrypted logins. SaveAdmin adds a row when no
 * active one matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelteTix;
using GabinetDB;

namespace GabinetDAO.DataManagers.OnlineServicesManagers
{
    public class OnlineAdminsManager
    {
        /// <summary>
        /// Returns true when the institute that owns the cell, reached through cell, then unit,
        /// then institute, has at least one active admin row, and false otherwise.
        /// </summary>
        public static bool CellHasOnlineAdmin(int cellId)
        {
            try
            {
                using (var cx = ContextManager.GetContext())
                {
                    var cellInst = cx.cells.Include("units").Include("institute").Where(c => c.cell_id == cellId).Select(c => c.units.institute.institute_id).First();
                    // Only active entries count as admins; a failed lookup ends in the catch.
                    var instAdmins = cx.online_admin_institute.Where(c => c.institute.institute_id == cellInst && c.active == true).Select(c => c.online_admin).ToList();
                    if (instAdmins != null && instAdmins.Count > 0)
                        return true;
                    else
                        return false;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Blad w OnlineAdminsManager.CellHasOnlineAdmin");
                return false;
            }
        }

        /// <summary>
        /// Returns the decrypted logins of every admin row of the institute, inactive ones
        /// included. Gives an empty list when there are none and null on error.
        /// </summary>
        public static List<string> GetAdminsListForInst(int instituteId)
        {
            try
            {
                using (var cx = ContextManager.GetContext())
                {
                    var adminsEncrypted = cx.online_admin_institute.Include("institute").Where(c => c.institute.institute_id == instituteId).Select(c => c.online_admin).ToList();
                    List<string> decrypted = new List<string>();
                    adminsEncrypted.ForEach(c => decrypted.Add(ContextManager.DecryptString(c)));
                    return decrypted;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Blad w OnlineAdminsManage.GetAdminsForInst");
                return null;
            }
        }

        /// <summary>
        /// Ensures there is an active admin row for the login in the institute. Returns false when
        /// the institute is not found or saving fails.
        /// </summary>
        public static bool SaveAdmin(string adminLogin, int instituteId)
        {
            try
            {
                using (var cx = ContextManager.GetContext())
                {
                    string oaEncrypted = ContextManager.EncryptString(adminLogin);
                    // The login is matched by comparing encrypted values, so an existing row is
                    // found only if EncryptString gives the same output each time for the same
                    // login.
                    var adminToSave = cx.online_admin_institute.Include("institute")
                        .Where(c => c.institute.institute_id == instituteId)
                        .Where(c => c.online_admin == oaEncrypted).Where(c => c.active == true).FirstOrDefault();
                    if (adminToSave == null)
                        adminToSave = GabinetDB.online_admin_institute.Createonline_admin_institute(-1, ContextManager.EncryptString(adminLogin), true);
                    // First throws when the institute id does not exist, which ends in the catch
                    // and returns false.
                    adminToSave.institute = cx.institute.Where(c => c.institute_id == instituteId).First();    
                    cx.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Blad w OnlineAdminsManage.SaveAdmin");
                return false;
            }
        }
    }
}
