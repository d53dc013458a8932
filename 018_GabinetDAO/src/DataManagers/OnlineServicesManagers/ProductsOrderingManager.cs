/*
 * Loads and saves an institute's ordering contact and billing data, kept in institute_orders_data
 * with each text field encrypted through ContextManager. GetUserData returns the active saved row
 * if there is one, handing its stored strings to the OrderUserData properties ending in Ecrypted.
 * Otherwise it builds plain defaults from the institute's own record and the current staff member.
 * SaveUserData encrypts the plain properties of OrderUserData and writes them to the institute's
 * active row, creating that row the first time. Errors are logged through SelteTix; reading then
 * yields null and saving stores nothing.
 */
using GabinetDAO.UIObjects.OnlineServices;
using GabinetDB;
using SelteTix;
using System;
using System.Linq;
using institute = GabinetDB.institute;

namespace GabinetDAO.DataManagers.OnlineServicesManagers
{
    public class ProductsOrderingManager
    {
        /// <summary>
        /// Only the row marked active is read; inactive rows for the institute are ignored. With no
        /// saved row the method still returns filled defaults, so null means only that an exception
        /// occurred.
        /// </summary>
        public static OrderUserData GetUserData(int instituteId)
        {
            try
            {
                OrderUserData data = new OrderUserData();

                using (var context = ContextManager.GetContext())
                {
                    var selected = context.institute_orders_data.Include("institute")
                         .Where(c => c.active.Value && c.institute.institute_id == instituteId).FirstOrDefault();
                    // With nothing saved yet, the order and billing blocks start with the same
                    // institute address, mail and phone, taken from GetInstituteToEdit.
                    if (selected == null)
                    {
                        var institute = GabinetDAO.UnitDataManagers.InstituteManager.GetInstituteToEdit(instituteId);

                        data.City = institute.City;
                        data.CityBill = institute.City;
                        data.Flat = institute.FlatNumber;
                        data.FlatBill = institute.FlatNumber;
                        data.House = institute.HouseNumber;
                        data.HouseBill = institute.HouseNumber;
                        data.Mail = institute.Email;
                        data.MailBill = institute.Email;
                        // The order contact is the logged-in staff member's name and surname, or
                        // empty text when no staff member is set.
                        data.Name = GabinetDAO.Common.GabinetCurrent.CurrentStaff != null ? GabinetDAO.Common.GabinetCurrent.CurrentStaff.Name : string.Empty;
                        // The billing block names the institute: the billing name stays empty and
                        // the billing surname holds the institute's full name.
                        data.NameBill = string.Empty;
                        data.Phone = institute.Phone1;
                        data.PhoneBill = institute.Phone1;
                        // The post code is joined from its two parts with a dash, so parts 00 and
                        // 950 give 00-950.
                        data.PostCode = institute.PostalCodePart1 + "-" + institute.PostalCodePart2;
                        data.PostCodeBill = institute.PostalCodePart1 + "-" + institute.PostalCodePart2;
                        data.Street = institute.Street;
                        data.StreetBill = institute.Street;
                        data.Surname = GabinetDAO.Common.GabinetCurrent.CurrentStaff != null ? GabinetDAO.Common.GabinetCurrent.CurrentStaff.Surname : string.Empty;
                        data.SurnameBill = institute.NameFull;
                        data.UseSameData = false;

                    }
                    else
                    {
                        // The stored strings are passed on as they are in the database and are not
                        // decrypted here.
                        data.CityEcrypted = selected.city;
                        data.FlatEcrypted = selected.flat;
                        data.HouseEcrypted = selected.house;
                        data.MailEcrypted = selected.mail;
                        data.NameEcrypted = selected.name;
                        data.PhoneEcrypted = selected.phone;
                        data.PostcodeEcrypted = selected.post;
                        data.StreetEcrypted = selected.street;
                        data.SurnameEcrypted = selected.surname;

                        // Billing fields are filled unless use_one holds true. A null use_one
                        // counts as false, so they are filled in that case too.
                        if (!selected.use_one.HasValue || !selected.use_one.Value)
                        {
                            data.SurnameBillEcrypted = selected.surnameBill;
                            data.CityBillEcrypted = selected.cityBill;
                            data.FlatBillEcrypted = selected.flatBill;
                            data.HouseBillEcrypted = selected.houseBill;
                            data.MailBillEcrypted = selected.mailBill;
                            data.NameBillEcrypted = selected.nameBill;
                            data.PhoneBillEcrypted = selected.phoneBill;
                            data.StreetBillEcrypted = selected.streetBill;
                            data.PostcodeBillEcrypted = selected.postBill;
                        }

                        // UseSameData is true only when use_one holds true; a null value gives
                        // false.
                        data.UseSameData = selected.use_one.HasValue && selected.use_one.Value;

                    }

                }
                return data;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex,"Error in ProductsOrderingManager.GetUserData");
                return null;
            }
        }

        /// <summary>
        /// Returns without saving when no institute has this id, so no row is ever written without
        /// an institute.
        /// </summary>
        public static void SaveUserData(OrderUserData dataToSave,int instituteId)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    var institute = context.institute.Where(c => c.institute_id == instituteId).FirstOrDefault();
                    if (institute == null)
                        return;
                    var selected = context.institute_orders_data.Include("institute")
                    .Where(c => c.active.Value && c.institute.institute_id == instituteId).FirstOrDefault();
                    // With no active row a new one is made with id -1. That negative id is what
                    // later marks the row to be added to the context.
                    if(selected == null)
                        selected = institute_orders_data.Createinstitute_orders_data(-1);


                    if(selected !=null)
                    {
                        // Billing fields are encrypted and stored even when UseSameData is true,
                        // so they keep whatever values the caller passed.
                        selected.cityBill = ContextManager.EncryptString(dataToSave.CityBill);
                        selected.city = ContextManager.EncryptString(dataToSave.City);
                        selected.flatBill = ContextManager.EncryptString(dataToSave.FlatBill);
                        selected.flat = ContextManager.EncryptString(dataToSave.Flat);
                        selected.houseBill = ContextManager.EncryptString(dataToSave.HouseBill);
                        selected.house = ContextManager.EncryptString(dataToSave.House);
                        selected.mailBill = ContextManager.EncryptString(dataToSave.MailBill);
                        selected.mail = ContextManager.EncryptString(dataToSave.Mail);
                        selected.nameBill = ContextManager.EncryptString(dataToSave.NameBill);
                        selected.name = ContextManager.EncryptString(dataToSave.Name);
                        selected.phoneBill = ContextManager.EncryptString(dataToSave.PhoneBill);
                        selected.phone = ContextManager.EncryptString(dataToSave.Phone);
                        selected.postBill = ContextManager.EncryptString(dataToSave.PostCodeBill);
                        selected.post = ContextManager.EncryptString(dataToSave.PostCode);
                        selected.streetBill = ContextManager.EncryptString(dataToSave.StreetBill);
                        selected.street = ContextManager.EncryptString(dataToSave.Street);
                        selected.surnameBill = ContextManager.EncryptString(dataToSave.SurnameBill);
                        selected.surname = ContextManager.EncryptString(dataToSave.Surname);
                        selected.use_one = dataToSave.UseSameData;
                        // The institute comes from this same context, and the row is set active so
                        // the next GetUserData finds it.
                        selected.institute = institute;
                        selected.active = true;

                    }

                    // Rows loaded from the database are already tracked by the context, so only a
                    // new row is added before SaveChanges.
                    if(selected.id <  0 )
                        context.AddToinstitute_orders_data(selected);
                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex,"Error in ProductsOrderingManager.SaveUserData");
            }
        }
    }
}
