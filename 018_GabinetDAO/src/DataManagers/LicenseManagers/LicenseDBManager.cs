/*
 * Reads and writes licence request rows through a data context obtained from
 * ContextManager.GetContext. Reading filters rows by staff id, highest id first, and turns each
 * row into a LicenseRequest after passing every stored text field through
 * ContextManager.DecryptString. Saving does the reverse: each LicenseRequest field goes through
 * ContextManager.EncryptString before a new row is added and saved. Each method opens and disposes
 * its own context, so the two calls share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GabinetDAO.DataManagers.LicenseManagers
{
    public class LicenseDBManager
    {
        public static List<UIObjects.License.LicenseRequest> getUserRequests(int id)
        {
            // The context is disposed in the finally block, so the deferred query must be fully
            // enumerated into lst before returning; handing back the query itself would run it
            // after disposal.
            GabinetDB.gabonetEntities ctx = ContextManager.GetContext();
            try
            {
                List<UIObjects.License.LicenseRequest> lst = new List<GabinetDAO.UIObjects.License.LicenseRequest>();


                // Sorting by id descending puts newer rows first, e.g. rows with ids 3, 7 and 5
                // for this staff member come back as 7, 5, 3.
                var requests = from l in ctx.license_requests
                               where l.staffId == id
                               orderby l.id descending
                               select l;

                UIObjects.License.LicenseRequest l2;
                foreach (var l in requests)
                {
                    l2 = new UIObjects.License.LicenseRequest();
                    l2.Name = ContextManager.DecryptString(l.name);
                    l2.Surname = ContextManager.DecryptString(l.surname);
                    l2.City = ContextManager.DecryptString(l.city);
                    l2.PostalCode = ContextManager.DecryptString(l.postalCode);
                    l2.Country = ContextManager.DecryptString(l.country);
                    l2.Street = ContextManager.DecryptString(l.street);
                    // The stored houseNr column feeds FlatNr, and saveRequest writes FlatNr back
                    // into houseNr, so the pairing stays symmetric.
                    l2.FlatNr = ContextManager.DecryptString(l.houseNr);
                    l2.EMail = ContextManager.DecryptString(l.email);
                    l2.Phone = ContextManager.DecryptString(l.phone);
                    l2.StaffId = l.staffId;
                    lst.Add(l2);
                }
                return lst;
            }
            finally { if (ctx != null) ctx.Dispose(); }
        }

        public static bool saveRequest(UIObjects.License.LicenseRequest lr)
        {
            try
            {
                using (GabinetDB.gabonetEntities ctx = ContextManager.GetContext())
                {
                    // The factory sets the values the row requires (id, staff id, encrypted name
                    // and surname, ContextManager.EmptyTimeStamp); the remaining columns are set
                    // through properties below.
                    GabinetDB.license_requests l2 = GabinetDB.license_requests.Createlicense_requests(-1, lr.StaffId, ContextManager.EncryptString(lr.Name), ContextManager.EncryptString(lr.Surname), ContextManager.EmptyTimeStamp);
                    l2.city = ContextManager.EncryptString(lr.City);
                    l2.postalCode = ContextManager.EncryptString(lr.PostalCode);
                    l2.country = ContextManager.EncryptString(lr.Country);
                    l2.street = ContextManager.EncryptString(lr.Street);
                    l2.houseNr = ContextManager.EncryptString(lr.FlatNr);
                    l2.email = ContextManager.EncryptString(lr.EMail);
                    l2.phone = ContextManager.EncryptString(lr.Phone);
                    l2.cdKey = ContextManager.EncryptString(lr.ActivationCode);
                    l2.staffId = lr.StaffId;

                    ctx.AddTolicense_requests(l2);
                    ctx.SaveChanges();
                }

            }
            catch (Exception) { }
            return false;
        }

    }
}
