/*
 * Loads and saves an institute's list of services, mapping service rows to Service UI objects.
 * GetAll returns the active services of one institute, or null after logging a failure.
 * SaveServices applies an AddRemoveList inside one transaction: entries in CurrentList are
 * inserted when their ServiceID is zero or negative and updated otherwise, and entries in
 * DeletedList are deactivated rather than removed. The transaction completes only after
 * SaveChanges succeeds, so a failure anywhere leaves no partial change and the method returns
 * false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDB;
using GabinetDAO.UIObjects;
using AlneLin.Data;
using System.Transactions;
using GabinetDAO.Common;

namespace GabinetDAO.DataManagers.UnitDataManagers
{
    public class ServiceManager
    {
        public static List<Service> GetAll(int insID)
        {
            using (gabonetEntities entity = ContextManager.GetContext())
            {
                try
                {

                    // Keeps only active rows of the institute given by insID, so services
                    // deactivated by SaveServices no longer appear; the projection runs in the
                    // query, reading just the mapped columns.
                    return (from s in entity.service.Include("institute")
                                where s.active == true && s.institute.institute_id == insID
                            select new Service()
                            {
                                Code = s.code,
                                Name = s.name,
                                NetPrice = s.net_price,
                                Sww = s.sww,
                                Vat = s.vat,
                                Vat_off = s.vat_off,
                                ServiceID = s.service_id,
                                QuantityUnit = s.quantity_unit
                            }).ToList();
                }
                catch (Exception e)
                {
                    SelteTix.SelteTix.LogError(e, "Error in ServiceManager.GetAll()");
                    // On failure callers get null, not an empty list, and must check for it.
                    return null;
                }
            }
        }

        public static bool SaveServices(AddRemoveList<Service> services, int insIDX)
        {
            try
            {
                // Opening the context inside this scope makes inserts, updates and deactivations
                // commit together; if Complete is not reached, disposing the scope rolls
                // everything back.
                using (var ts = ContextManager.GetNewTransaction())
                {
                    using (var entity = ContextManager.GetContext())
                    {
                        foreach (var serv in services.CurrentList)
                        {
                            service serviceRow;
                            // A ServiceID of zero or less marks a service not yet stored. Example:
                            // an entry with ServiceID 0 creates a new row, while one with
                            // ServiceID 12 loads row 12 and updates it.
                            if (serv.ServiceID <= 0)
                            {
                                // Createservice gets placeholder id -1 and active true; the field
                                // values passed here are assigned again below, so inserts and
                                // updates share the same assignments.
                                serviceRow = service.Createservice(-1, serv.Code, serv.Name, serv.NetPrice, serv.Vat, serv.Vat >= 0, serv.Sww, serv.GrossPrice, true, ContextManager.EmptyTimeStamp);
                                // New services are tied to the institute given by insIDX.
                                serviceRow.institute = entity.institute.Where(i=> i.institute_id == insIDX).First();
                                entity.AddToservice(serviceRow);
                            }
                            else
                            {
                                // First throws when no row has this ID, which aborts the whole
                                // save and rolls back the transaction.
                                serviceRow = entity.service.Where(se => se.service_id == serv.ServiceID).First();
                            }
                            serviceRow.code = serv.Code;
                            serviceRow.gross_price = serv.GrossPrice;
                            serviceRow.name = serv.Name;
                            serviceRow.net_price = serv.NetPrice;
                            serviceRow.sww = serv.Sww;
                            serviceRow.quantity_unit = serv.QuantityUnit;
                            serviceRow.vat = serv.Vat;
                            serviceRow.vat_off = serv.Vat_off;
                        }

                        foreach (var serv in services.DeletedList)
                        {
                            // Deleted services are only marked inactive, so the row stays in the
                            // table while GetAll stops returning it.
                            service serviceRow = entity.service.Where(se => se.service_id == serv.ServiceID).First();
                            serviceRow.active = false;
                        }
                        
                        entity.SaveChanges();
                        // Complete comes after SaveChanges, so the transaction commits only if
                        // saving succeeded.
                        ts.Complete();
                    }
                    return true;
                }

            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error during saving services in ServiceManager.SaveServices()");
                return false;
            }
        }
    }
}
