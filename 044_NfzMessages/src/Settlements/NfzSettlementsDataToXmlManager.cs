/*
 * Builds, with LINQ to XML, the settlement XML for one visit. ConvertSettlementToXml is the entry
 * point. It takes the "zestaw-swiadczen" header from getXmlSet and, unless the settlement is
 * removed, adds a "dane-zestawu" block. That block holds the patient (with entitlements, addresses
 * and entitlement documents), an optional referral, and the "swiadczenie" element from
 * getSettlement. getSettlement in turn nests the cell, staff, ICD-10, ICD-9 procedures and one
 * "pozycja-rozl" per position sent to NFZ. Several builders write defaults back into the
 * settlement (TreatmentDays, CellResCode7, referral ResCode7/ResCode8, procedure CellResCode7), so
 * converting a settlement also changes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using NfzMessages.Patients;
using NfzMessages.Commons;
using NfzMessages.Contracts;
using GabinetObjects.Dictionaries;
using GabinetDB;

namespace NfzMessages.Settlements
{
    /// <summary>
    /// Holds no fields, so one instance can convert any number of settlements; the virtual members
    /// let a subclass replace individual fragments while ConvertSettlementToXml keeps the overall
    /// layout.
    /// </summary>
    public class NfzSettlementsDataToXmlManager
    {

        #region Public methods

        /// <summary>
        /// Child elements appear in the output in the order they are added here: patient, then
        /// referral when present, then the "swiadczenie" block.
        /// </summary>
        public XElement ConvertSettlementToXml(VisitSettlement settlement)
        {
            XElement xSets = getXmlSet(settlement);

            // A removed settlement yields only the header, whose "usun" attribute getXmlSet has
            // already set to "T"; no patient or service data is written.
            if (settlement.Removed)
                return xSets;
            
            XElement xDane = new XElement(NfzMessagesManager.MZ_NAMESPACE + "dane-zestawu");

            // The bool is written as the literal letters "T" or "N", the same encoding used for
            // "usun" and the position-level copy of this flag.
            xDane.Add(new XAttribute("swiadcz-ratuj-zycie",(settlement.SaveLife)?("T"):("N")));
            // This attribute lives in NFZ_NAMESPACE while the element itself is in MZ_NAMESPACE,
            // so the two namespaces mix on one element.
            xDane.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "charakter", "0"));

            xDane.Add(getPatient(settlement));

            // The referral element is optional; without a Referral object nothing is written for
            // it.
            if (settlement.Referral != null)
                xDane.Add(getReferral(settlement));

            xDane.Add(getSettlement(settlement));

            xSets.Add(xDane);

            return xSets;
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// WyĹ›wietla xml ze Ĺ›wiadczeniami danej wizyty
        /// </summary>
        /// <param name="settlement">Settlement.</param>
        /// <returns>Tworzy XML ze Ĺ›wiadczeniami</returns>
        protected virtual XElement getSettlement(VisitSettlement settlement)
        {
            // Builds the "swiadczenie" element: the identifier is written first, and a removed
            // settlement stops there with "usun" set to "T".
            XElement xSett = new XElement(NfzMessagesManager.MZ_NAMESPACE + "swiadczenie");
            xSett.Add(new XAttribute("id-swiad", settlement.NfzVisitOriginalId));
            if (settlement.Removed)
            {
                xSett.Add(new XAttribute("usun", "T"));
                return xSett;
            }
            else
                xSett.Add(new XAttribute("usun", "N"));
            // Everything below is nested inside "dane-swiadczenia", which is added to the service
            // element only at the end.
            XElement xDaneSwiad = new XElement(NfzMessagesManager.MZ_NAMESPACE + "dane-swiadczenia");

            xDaneSwiad.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "nr-wersji-slow-swiad", "2"));
            // A missing VisitCode is passed on as an empty string rather than skipping the
            // attribute, so "kod-swiad" is always present.
            xDaneSwiad.Add(new XAttribute("kod-swiad", StringsManager.GetString((settlement.VisitCode != null) ? settlement.VisitCode.Code : "", 5)));
            xDaneSwiad.Add(new XAttribute("data-od", StringsManager.GetDateString(settlement.StartDate)));
            // "data-do" is omitted for an open settlement; getPosition instead falls back to
            // DateToSettlement for its own end date.
            if (settlement.EndDate != null)
                xDaneSwiad.Add(new XAttribute("data-do", StringsManager.GetDateString(settlement.EndDate.Value)));


            //HospitalizationFields - wszystkie pola nieobowiÄ…zkowe.
            if (settlement.AdmissionMode != null && settlement.SelectedContract.SettlementContractType != default(NfzContractInDB.ContractType))
                xDaneSwiad.Add(new XAttribute("tryb", StringsManager.GetString(settlement.AdmissionMode.Code, 1)));
            // When no day count is stored, it is computed from the date parts only, counting both
            // ends, and saved back into the settlement so later calls reuse it. Example: StartDate
            // on the 3rd at 23:00 and DateToSettlement on the 5th at 01:00 give 5 - 3 + 1 = 3.
            if (!settlement.TreatmentDays.HasValue)
                settlement.TreatmentDays = (int)(settlement.DateToSettlement.Date.Subtract(settlement.StartDate.Date).TotalDays) + 1;
            xDaneSwiad.Add(new XAttribute("dni-lecz", StringsManager.GetString(settlement.TreatmentDays.Value.ToString(), 3)));

            // The waiting-list element is emitted only when a queue entry is attached, which is
            // also what getPatientQueue needs to avoid dereferencing null.
            if (settlement.NfzPatientQueue != null)
            {
                xDaneSwiad.Add(getPatientQueue(settlement));
            }

            
            // Order inside "dane-swiadczenia" is fixed: cell, staff, diagnosis, procedures, then
            // positions.
            xDaneSwiad.Add(getCell(settlement, NfzMessagesManager.NFZ_NAMESPACE));

            xDaneSwiad.Add(getStaff(settlement));

            // getIcd10 returns null when none of the four ICD-10 codes is set, so the diagnosis
            // element is then left out.
            XElement xIcd10 = getIcd10(settlement);

            if (xIcd10 != null)
                xDaneSwiad.Add(xIcd10);

            // A null result means the procedure list is empty; a non-null list is added element by
            // element as siblings.
            List<XElement> icd9List = getIcd9(settlement, NfzMessagesManager.NFZ_NAMESPACE);
            if (icd9List != null)
                xDaneSwiad.Add(icd9List);

            // Only positions flagged SendToNFZ are serialised; the others leave no trace in the
            // XML.
            foreach (NfzSettlementPosition pos in settlement.Positions.CurrentList)
            {
                if (pos.SendToNFZ)
                    xDaneSwiad.Add(getPosition(pos,settlement));

            }

            xSett.Add(xDaneSwiad);

            return xSett;
        }

        /// <summary>
        /// Builds one "pozycja-rozl". A corrected position gets only its identifiers and an empty
        /// "pozycja-kor" marker; any other gets full "dane-poz-rozl" data.
        /// </summary>
        public virtual XElement getPosition(NfzSettlementPosition nfzSettlementPosition, VisitSettlement settlement)
        {
            XElement xPoz = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "pozycja-rozl");
            // The original identifier wins over the local one. Example: OriginalId 7 and Id 12
            // produce "7"; with no OriginalId the output is "12".
            xPoz.Add(new XAttribute("id-poz-rozlicz", (nfzSettlementPosition.OriginalId.HasValue) ? (nfzSettlementPosition.OriginalId) : (nfzSettlementPosition.Id)));
            xPoz.Add(new XAttribute("nr-wersji-pr", nfzSettlementPosition.Version));

            // Which positions count as corrections is decided by the settlement, not by the
            // position itself.
            if (settlement.PositionIsCorrection(nfzSettlementPosition))//Pozycja skorygowana.
            {
                xPoz.Add(new XElement(NfzMessagesManager.NFZ_NAMESPACE + "pozycja-kor"));
                return xPoz;
            }

            XElement xDanePoz = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "dane-poz-rozl");
            // Marked required: PatientEntitlement must be set on every non-correction position,
            // since its ID is read without a null check.
            xDanePoz.Add(new XAttribute("id-upraw", nfzSettlementPosition.PatientEntitlement.ID));//Required

            // The first check runs before Trim and && stops evaluation when it fails, so Trim is
            // reached only for a non-empty value; a value of only spaces is also skipped.
            if (!NfzMessagesManager.IsStringNullOrEmpty(nfzSettlementPosition.GrouperVersion) && !NfzMessagesManager.IsStringNullOrEmpty(nfzSettlementPosition.GrouperVersion.Trim()))
                xDanePoz.Add(new XAttribute("nr-wersji-grupera", StringsManager.GetString(nfzSettlementPosition.GrouperVersion, 10)));

            xDanePoz.Add(new XAttribute("prod-jedn", StringsManager.GetString(nfzSettlementPosition.ProductUnitCode, 16)));
            xDanePoz.Add(new XAttribute("prod-kontr", StringsManager.GetString(nfzSettlementPosition.SettlementsSet.Code, 14)));
            xDanePoz.Add(new XAttribute("wyroznik", StringsManager.GetString(nfzSettlementPosition.Discriminant.ToString(), 4)));
            xDanePoz.Add(new XAttribute("nr-umowy", StringsManager.GetString(nfzSettlementPosition.ContractCode, 24)));
            xDanePoz.Add(new XAttribute("rok", nfzSettlementPosition.Year));
            // Month is zero-padded to two digits, e.g. 3 becomes "03"; the year is written
            // unformatted.
            xDanePoz.Add(new XAttribute("miesiac", string.Format("{0:00}", nfzSettlementPosition.Month)));

            xDanePoz.Add(new XAttribute("swiadcz-ratuj-zycie", (settlement.SaveLife) ? ("T") : ("N")));

            xDanePoz.Add(new XAttribute("data-od", StringsManager.GetDateString(settlement.StartDate)));
            // An open settlement takes DateToSettlement as the end date here, matching the period
            // used for entitlements in getPatient.
            xDanePoz.Add(new XAttribute("data-do", StringsManager.GetDateString(settlement.EndDate ?? settlement.DateToSettlement)));

            // Price and Weight must both hold values; calling .Value on an empty nullable throws
            // InvalidOperationException and aborts the whole conversion.
            xDanePoz.Add(new XAttribute("cena", StringsManager.GetDecimal(nfzSettlementPosition.Price.Value, 4)));
            xDanePoz.Add(new XAttribute("waga-pkt", StringsManager.GetDecimal(nfzSettlementPosition.Weight.Value, 4)));


            if (nfzSettlementPosition.Tariff != null)
                xDanePoz.Add(new XAttribute("taryfa", StringsManager.GetDecimal(nfzSettlementPosition.Tariff.Value, 4)));

            xDanePoz.Add(new XAttribute("krotn-fakt", StringsManager.GetDecimal(nfzSettlementPosition.QuantityReal, 4)));
            // Unlike the neighbouring amounts, this is rounded with Math.Round (midpoints go to
            // the even digit) and formatted by XAttribute itself rather than by
            // StringsManager.GetDecimal.
            xDanePoz.Add(new XAttribute("krotnosc", (Math.Round(nfzSettlementPosition.Quantity, 4))));
            // The settlement-type attribute is written only for a type whose code is neither "N"
            // nor "ST"; a null type also omits it.
            if (nfzSettlementPosition.SettlementType != null && nfzSettlementPosition.SettlementType.Code != "N" && nfzSettlementPosition.SettlementType.Code != "ST")
                xDanePoz.Add(new XAttribute("specj-rozlicz", StringsManager.GetString(nfzSettlementPosition.SettlementType.Code, 3)));
            // "lb-jedn-rozlicz" takes the position's Value with four decimals, while the surcharge
            // and cost below use two.
            xDanePoz.Add(new XAttribute("lb-jedn-rozlicz", StringsManager.GetDecimal(nfzSettlementPosition.Value, 4)));

            // Surcharge and cost are optional and each written only when it holds a value.
            if (nfzSettlementPosition.PatientSurcharge != null)
                xDanePoz.Add(new XAttribute("doplata-pacj", StringsManager.GetDecimal(nfzSettlementPosition.PatientSurcharge.Value, 2)));
            if (nfzSettlementPosition.Cost != null)
                xDanePoz.Add(new XAttribute("koszt", StringsManager.GetDecimal(nfzSettlementPosition.Cost.Value, 2)));

            // The "poz" element is built speculatively and attached only if it ends up with at
            // least one child.
            if (nfzSettlementPosition.Poz != null)
            {
                var surveys = nfzSettlementPosition.Poz;
                var poz = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "poz");
                if (surveys.SurveyResults != null)
                {
                    // Each survey result becomes its own "efekty-programu" child carrying only its
                    // code.
                    foreach (SurveyResult sr in surveys.SurveyResults.CurrentList)
                        poz.Add(new XElement(NfzMessagesManager.NFZ_NAMESPACE + "efekty-programu", new XAttribute("kod-efektu", StringsManager.GetString(sr.Code, 4))));
                }
                // Environmental care data needs both EnvCare and a Barthel value; if either is
                // missing, nothing is written for it.
                if (surveys.EnvCare)
                {
                    if (surveys.BarthelValue != null)
                    {
                        var care = new XElement(NfzMessagesManager.NFZ_NAMESPACE + "opieka-srod");
                        care.Add(new XAttribute("barthel", surveys.BarthelValue.Value));
                        care.Add(new XAttribute("zakwalifikowany", (surveys.Classified) ? ("T") : ("N")));
                        // "opieka-do" is optional inside "opieka-srod", while "barthel" and
                        // "zakwalifikowany" are always present there.
                        if (surveys.ClassifiedTo != null)
                            care.Add(new XAttribute("opieka-do", StringsManager.GetDateString(surveys.ClassifiedTo.Value)));
                        poz.Add(care);
                    }
                }
                // An empty "poz" is dropped, e.g. a surveys object with no results and EnvCare
                // false adds nothing.
                if (poz.HasElements)
                    xDanePoz.Add(poz);
            }

            xPoz.Add(xDanePoz);
            return xPoz;
        }

        /// <summary>
        /// Zwraca xml z icd9
        /// </summary>
        /// <param name="settlement"></param>
        /// <param name="nfzNamespace"></param>
        /// <returns></returns>
        protected List<XElement> getIcd9(VisitSettlement settlement, XNamespace nfzNamespace)
        {
            // Returns null rather than an empty list when there are no procedures, which the
            // caller tests for.
            if (settlement.Icd9List.CurrentList.Count > 0)
            {
                List<XElement> xIcd9List = new List<XElement>();
                // Sorting by code makes the output order independent of the order procedures were
                // entered in.
                foreach (NfzIcd9 icd9 in settlement.Icd9List.CurrentList.OrderBy(o => o.Code))
                {
                    XElement xIcd9 = new XElement(NfzMessagesManager.MZ_NAMESPACE + "procedura");
                    xIcd9.Add(new XAttribute("id-proc", icd9.ID));
                    xIcd9.Add(new XAttribute("typ-kodu", "5"));
                    xIcd9.Add(new XAttribute("kod", StringsManager.GetString(icd9.Code, 8)));
                    xIcd9.Add(new XAttribute("krotnosc", StringsManager.GetString(icd9.Quantity.ToString(), 3)));
                    if (icd9.Date != null)
                        xIcd9.Add(new XAttribute("data-wyk", StringsManager.GetDateString(icd9.Date.Value)));
                    // Cell identifiers are written only when the procedure has a cell of its own
                    // (CellId > 0) that differs from the settlement's cell; otherwise the
                    // procedure inherits the settlement-level cell.
                    if (icd9.CellId > 0 && icd9.CellId != settlement.CellId)
                    {
                        // An empty procedure cell code is replaced by "000" on the procedure
                        // object itself, so the change persists after the XML is built.
                        if (NfzMessagesManager.IsStringNullOrEmpty(icd9.CellResCode7))
                            icd9.CellResCode7 = "000";
                        xIcd9.Add(new XAttribute(nfzNamespace + "id-kom-org", StringsManager.GetString(icd9.CellResCode7, 4)));
                        // First throws InvalidOperationException if settlement.Cells has no entry
                        // with the procedure's CellId.
                        xIcd9.Add(new XAttribute(nfzNamespace + "id-tech-kom-org", StringsManager.GetString(settlement.Cells.First(c => c.CellId == icd9.CellId).Code.ToString(), 12)));
                    }
                    xIcd9List.Add(xIcd9);
                }
                return xIcd9List;
            }

            return null;
        }

        /// <summary>
        /// Zwraca kod icd10 bez wsp. dziesiętnego.
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        protected string GetIcd10Code(string code)
        {
            // Trims the code and puts a dot after the third character. Example: "J189" becomes
            // "J18.9", while "A09" stays "A09". Callers pass only non-empty codes, since Trim on
            // null would throw.
            if (code.Trim().Length <= 3)
                return code.Trim();
            else
                return code.Trim().Insert(3, ".");
        }
        /// <summary>
        /// WyĹ›wietla xml z icd10
        /// </summary>
        /// <param name="settlement"></param>
        /// <returns></returns>
        protected XElement getIcd10(VisitSettlement settlement)
        {
            // The element is created only if at least one of the four codes is present; otherwise
            // null tells the caller to omit it.
            if (!NfzMessagesManager.IsStringNullOrEmpty(settlement.Icd10MainCode) || !NfzMessagesManager.IsStringNullOrEmpty(settlement.Icd10CoexistingCode1) || !NfzMessagesManager.IsStringNullOrEmpty(settlement.Icd10CoexistingCode2) || !NfzMessagesManager.IsStringNullOrEmpty(settlement.Icd10CoexistingCode3))
            {
                XElement xIcd10 = new XElement(NfzMessagesManager.MZ_NAMESPACE + "przyczyna");
                // Each attribute is independent, so for example "wsp2" can appear without "glowna"
                // or "wsp1".
                if (!NfzMessagesManager.IsStringNullOrEmpty(settlement.Icd10MainCode))
                    xIcd10.Add(new XAttribute("glowna", StringsManager.GetString(GetIcd10Code(settlement.Icd10MainCode), 5)));
                if (!NfzMessagesManager.IsStringNullOrEmpty(settlement.Icd10CoexistingCode1))
                    xIcd10.Add(new XAttribute("wsp1", StringsManager.GetString(GetIcd10Code(settlement.Icd10CoexistingCode1), 5)));
                if (!NfzMessagesManager.IsStringNullOrEmpty(settlement.Icd10CoexistingCode2))
                    xIcd10.Add(new XAttribute("wsp2", StringsManager.GetString(GetIcd10Code(settlement.Icd10CoexistingCode2), 5)));
                if (!NfzMessagesManager.IsStringNullOrEmpty(settlement.Icd10CoexistingCode3))
                    xIcd10.Add(new XAttribute("wsp3", StringsManager.GetString(GetIcd10Code(settlement.Icd10CoexistingCode3), 5)));

                return xIcd10;
            }

            return null;
        }

        /// <summary>
        /// Zwraca xml z personelem
        /// </summary>
        /// <param name="settlement"></param>
        /// <returns></returns>
        protected XElement getStaff(VisitSettlement settlement)
        {
            // Staff must be set on the settlement; StaffProfGroup is written unconditionally.
            XElement xStaff = new XElement(NfzMessagesManager.MZ_NAMESPACE + "personel-real");

            xStaff.Add(new XAttribute("typ-pers", StringsManager.GetString(settlement.Staff.StaffProfGroup, 2)));

            // The work number takes precedence: with one, "typ" is "1" and it is the value;
            // without one, "typ" is "2" and Pesel is used instead.
            if (!NfzMessagesManager.IsStringNullOrEmpty(settlement.Staff.Worknumber))
            {
                xStaff.Add(new XAttribute("typ", "1"));
                xStaff.Add(new XAttribute("wartosc", StringsManager.GetString(settlement.Staff.Worknumber, 20)));
            }
            else
            {
                xStaff.Add(new XAttribute("typ", "2"));
                xStaff.Add(new XAttribute("wartosc", StringsManager.GetString(settlement.Staff.Pesel, 20)));
            }
            return xStaff;
        }

        /// <summary>
        /// Zwraca xml z cell
        /// </summary>
        /// <param name="settlement"></param>
        /// <param name="nfzNamespace"></param>
        /// <returns></returns>
        protected XElement getCell(VisitSettlement settlement, XNamespace nfzNamespace)
        {
            // Builds the organisational cell element from the cell the settlement reports through
            // GetNfzCell.
            XElement xCell = new XElement(NfzMessagesManager.MZ_NAMESPACE + "kom-org");

            NfzCell cell = settlement.GetNfzCell();
            // An empty cell code leaves the cell untouched but stores "000" in
            // settlement.CellResCode7, which is then written; a non-empty cell code is used
            // directly and the settlement field is not changed.
            if (NfzMessagesManager.IsStringNullOrEmpty(cell.ResCode7))//chwilowo od res kodu
                settlement.CellResCode7 = "000";
            xCell.Add(new XAttribute("id-kom-org", StringsManager.GetString(NfzMessagesManager.IsStringNullOrEmpty(cell.ResCode7) ? settlement.CellResCode7 : cell.ResCode7, 4)));
            // The technical identifier comes from the cell's Code converted to text and is placed
            // in the NFZ namespace.
            xCell.Add(new XAttribute(nfzNamespace + "id-tech-kom-org", StringsManager.GetString(cell.Code.ToString(), 12)));

            return xCell;
        }

        /// <summary>
        /// Zwraca xml ze skierowania
        /// </summary>
        /// <param name="settlement"></param>
        /// <returns></returns>
        protected virtual XElement getPatientQueue(VisitSettlement settlement)
        {
            // Called only when NfzPatientQueue is set, since every attribute reads from it.
            XElement xQueue = new XElement(NfzMessagesManager.MZ_NAMESPACE + "z-listy-oczek");
            xQueue.Add(new XAttribute("data-oczekiw", StringsManager.GetDateString(settlement.NfzPatientQueue.AddDate)));
            // The category is the numeric value of the QueueKind enum member, not its name.
            xQueue.Add(new XAttribute("kod-kateg", StringsManager.GetString(((int)settlement.NfzPatientQueue.QueueKind).ToString(), 1)));
            // The procedure code is optional; the cell code is always written.
            if (!NfzMessagesManager.IsStringNullOrEmpty(settlement.NfzPatientQueue.ProcedureCode))
                xQueue.Add(new XAttribute("kod-proc", StringsManager.GetString(settlement.NfzPatientQueue.ProcedureCode, 20)));
            xQueue.Add(new XAttribute("id-kom-org", StringsManager.GetString(settlement.NfzPatientQueue.CellCode, 4)));
            return xQueue;
        }

        /// <summary>
        /// Zwraca xml z zlecenia
        /// </summary>
        /// <param name="settlement"></param>
        /// <returns></returns>
        public virtual XElement getReferral(VisitSettlement settlement)
        {
            // Builds the referral element; "typ" and "data" are always present, "id-zlec" only
            // when an ID exists.
            XElement referral = new XElement(NfzMessagesManager.MZ_NAMESPACE + "zlecenie");
            referral.Add(new XAttribute("typ", settlement.Referral.Type));

            if (!NfzMessagesManager.IsStringNullOrEmpty(settlement.Referral.ID))
               referral.Add(new XAttribute("id-zlec", StringsManager.GetString(settlement.Referral.ID, 20)));

            referral.Add(new XAttribute("data", StringsManager.GetDateString(settlement.Referral.Date)));

            // A medical institution gives a detailed "swd-zlec" block; any other gives only an
            // "instyt-zlec" element with the institution name.
            if (settlement.Referral.InstituteIsMed)
            {
                XElement referralInstitution = new XElement(NfzMessagesManager.MZ_NAMESPACE + "swd-zlec");
                // With no REGON, the institution is identified by ResCode1 and "typ-id" "K";
                // otherwise the REGON is used with "typ-id" "R".
                if (string.IsNullOrEmpty(settlement.Referral.InstituteRegon))
                {
                    referralInstitution.Add(new XAttribute("typ-id", "K"));
                    referralInstitution.Add(new XAttribute("id-swd", StringsManager.GetString(settlement.Referral.InstituteResCode1, 9)));
                }else{
                    referralInstitution.Add(new XAttribute("typ-id", "R"));
                	referralInstitution.Add(new XAttribute("id-swd", StringsManager.GetString(settlement.Referral.InstituteRegon, 9)));	
                }
                
                // Missing ResCode7 and ResCode8 are filled with "000" and "0000" on the referral
                // object itself before being written, so the defaults stay on the settlement.
                if (NfzMessagesManager.IsStringNullOrEmpty(settlement.Referral.ResCode7)) //chwilowo od res kodu
                    settlement.Referral.ResCode7 = "000";
                referralInstitution.Add(new XAttribute("id-kom-org", StringsManager.GetString(settlement.Referral.ResCode7, 4)));
                if (NfzMessagesManager.IsStringNullOrEmpty(settlement.Referral.ResCode8)) //chwilowo od res kodu
                    settlement.Referral.ResCode8 = "0000";
                referralInstitution.Add(new XAttribute("id-typ-kom-org", StringsManager.GetString(settlement.Referral.ResCode8, 4)));

                // For staff group code "11" only "npwz" is written; any other group also writes
                // "typ-pers", and its "npwz" is not passed through StringsManager.GetString.
                if (settlement.Referral.StaffWorkGroupCode == "11")
                    referralInstitution.Add(new XElement(NfzMessagesManager.MZ_NAMESPACE + "personel-zlec", new XAttribute("npwz", StringsManager.GetString(settlement.Referral.StaffWorkNumber, 20))));
                else
                    referralInstitution.Add(new XElement(NfzMessagesManager.MZ_NAMESPACE + "personel-zlec", new XAttribute("typ-pers", StringsManager.GetString(settlement.Referral.StaffWorkGroupCode, 2)), new XAttribute("npwz", settlement.Referral.StaffWorkNumber)));
                referral.Add(referralInstitution);
            }else{
                referral.Add(new XElement(NfzMessagesManager.MZ_NAMESPACE + "instyt-zlec", new XAttribute("nazwa", StringsManager.GetString(settlement.Referral.OtherInstituteName, 50))));
            }
            
            return referral;
        }

        /// <summary>
        /// Zwraca xml z wlascicielem, personelem i pacjentem.
        /// </summary>
        /// <param name="settlement"></param>
        /// <returns></returns>
        public virtual XElement getPatient(VisitSettlement settlement)
        {
            // Builds the "pacjent" element: identity, optional statistical data, personal data
            // with addresses when needed, then one "uprawnienie" per entitlement valid at the end
            // of the period.
            XElement xPatientReal = new XElement(NfzMessagesManager.MZ_NAMESPACE + "pacjent");
            
            // For a patient marked as carer, the identifier comes from the carer; either way it is
            // taken as of DateToSettlement, and "typ-osoby" records which case applied.
            NfzPatient.PatientIDNumber mainId = (settlement.Patient.IsCarer)?(settlement.Patient.Carer.GetMainID(settlement.DateToSettlement)):(settlement.Patient.GetMainID(settlement.DateToSettlement));
            NfzPatient patient = settlement.Patient;

            XElement xId = new XElement(NfzMessagesManager.MZ_NAMESPACE + "ident-pacj");

            xId.Add(new XAttribute("typ-osoby", (settlement.Patient.IsCarer) ? ("O") : ("P")));
            XElement xPatStat = null;
            // A patient with no main identifier stops the whole conversion with a plain Exception.
            if (mainId == null)
                throw new Exception();
            // Both branches write "id-osoby" the same way; only the non-"P" branch may create
            // "pacjent-stat", and only for codes "NN" and "NW".
            if (mainId.Code == "P")
            {
                xId.Add(new XAttribute("id-osoby", StringsManager.GetString(mainId.Value, 20)));
            }
            else
            {
                xId.Add(new XAttribute("id-osoby", StringsManager.GetString(mainId.Value, 20)));
                if (mainId.Code == "NN" || mainId.Code == "NW")
                    xPatStat = new XElement(NfzMessagesManager.MZ_NAMESPACE + "pacjent-stat", new XAttribute("plec", StringsManager.GetString(patient.SexCode, 1)));
            }
            xId.Add(new XAttribute("typ-id", StringsManager.GetString(mainId.Code, 1)));

            xPatientReal.Add(xId);

            // A valid "UE" entitlement at StartDate replaces any "pacjent-stat" built above with
            // one that also carries the birth date, so BirthDate must then hold a value.
            if (patient.HasValidEntitlement(settlement.StartDate, "UE"))
            {
                xPatStat = new XElement(NfzMessagesManager.MZ_NAMESPACE + "pacjent-stat", new XAttribute("plec", StringsManager.GetString(patient.SexCode, 1)), new XAttribute("data-urodz", StringsManager.GetDateString(patient.BirthDate.Value)));
            }
            if (xPatStat != null)
                xPatientReal.Add(xPatStat);

            // Names and addresses are written only when the identifier type is not "P", "NN" or
            // "NW".
            if (mainId.Code != "P" && mainId.Code != "NN" && mainId.Code != "NW")
            {
                XElement xDanePat = new XElement(NfzMessagesManager.MZ_NAMESPACE + "dane-osob");
                xDanePat.Add(new XAttribute("imie", StringsManager.GetString(patient.PatientName, 30)));
                if (!NfzMessagesManager.IsStringNullOrEmpty(patient.PatientName2))
                    xDanePat.Add(new XAttribute("imie2", StringsManager.GetString(patient.PatientName2, 30)));
                xDanePat.Add(new XAttribute("nazwisko", StringsManager.GetString(patient.Surname, 60)));

                xDanePat.Add(getXmlAddress(settlement.Patient.Address, "adres"));
                // The Polish address is added only when any of its fields differs from the main
                // address. A missing field equals only another missing field.
                if (!string.Equals(settlement.Patient.Address.ZipCode, settlement.Patient.AddressPl.ZipCode) || !string.Equals(settlement.Patient.Address.City, settlement.Patient.AddressPl.City) || !string.Equals(settlement.Patient.Address.Street, settlement.Patient.AddressPl.Street) || !string.Equals(settlement.Patient.Address.HouseNumber, settlement.Patient.AddressPl.HouseNumber) || !string.Equals(settlement.Patient.Address.FlatNumber, settlement.Patient.AddressPl.FlatNumber) || !string.Equals(settlement.Patient.Address.Teryt, settlement.Patient.AddressPl.Teryt))//Jeżeli adres w Polsce jest inny to dodaj go do xmla
                    xDanePat.Add(getXmlAddress(settlement.Patient.AddressPl, "adres-w-polsce"));
                
                // Entitlements follow the personal data, matching the fixed child order of
                // "pacjent".
                xPatientReal.Add(xDanePat);
            }
            // The validity window ends at EndDate or, for an open settlement, at DateToSettlement.
            List<XElement> entitlements = this.getEntitlements(patient, settlement.StartDate, settlement.EndDate ?? settlement.DateToSettlement);
            foreach (XElement xEnt in entitlements)
                xPatientReal.Add(xEnt);
            
            return xPatientReal;
        }

        /// <summary>
        /// Builds one "uprawnienie" with identifier, country and title; the payer block depends on
        /// PayerType.
        /// </summary>
        public virtual XElement getEntitlement(NfzPatientEntitlement ent, DateTime startTime, DateTime endTime)
        {
	        XElement xEntitlement = new XElement(NfzMessagesManager.MZ_NAMESPACE + "uprawnienie");

	        xEntitlement.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "id-upraw", ent.ID.ToString()));
	        xEntitlement.Add(new XAttribute("panstwo", ent.CountryCode));
	        xEntitlement.Add(new XAttribute("tytul-uprawn", ent.EntitlementCode));
	        XElement xFinPayer = new XElement(NfzMessagesManager.MZ_NAMESPACE + "podmiot-fin");
            // Each supported payer type produces exactly one child of "podmiot-fin"; any other
            // value throws ArgumentOutOfRangeException.
            switch (ent.PayerType)
            {
                case NfzPatientEntitlement.EntitlementPayerType.NfzMinistry:
                    xFinPayer.Add(new XElement(NfzMessagesManager.MZ_NAMESPACE + "nfz-min", new XAttribute("kod", StringsManager.GetString(ent.PayerCode, 2))));
                    break;
                case NfzPatientEntitlement.EntitlementPayerType.Commune:
                    xFinPayer.Add(new XElement(NfzMessagesManager.MZ_NAMESPACE + "gmina", new XAttribute("teryt", StringsManager.GetString(ent.CommuneTeryt, 7)), new XAttribute("organ", StringsManager.GetString(ent.Issuer, 50))));
                    break;
                case NfzPatientEntitlement.EntitlementPayerType.Institution:
                    XElement xInstitution = new XElement(NfzMessagesManager.MZ_NAMESPACE + "instytucja");
                    xInstitution.Add(new XAttribute("kod-inst", StringsManager.GetString(ent.InstitutionCode, 10)));
                    // Acronym and CWU identifier are optional inside "instytucja"; the institution
                    // code is always written.
                    if (!NfzMessagesManager.IsStringNullOrEmpty(ent.InstitutionAcronim))
                        xInstitution.Add(new XAttribute("akronim-nazwy", StringsManager.GetString(ent.InstitutionAcronim, 25)));
                    if (!NfzMessagesManager.IsStringNullOrEmpty(ent.InstitutionCwu))
                        xInstitution.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "id-inst-cwu", StringsManager.GetString(ent.InstitutionCwu, 25)));

                    xFinPayer.Add(xInstitution);
                    break;
                default:
	                throw new ArgumentOutOfRangeException();
            }
	        xEntitlement.Add(xFinPayer);

	        return xEntitlement;
        }
        /// <summary>
        /// Returns one element per entitlement, each with its document element attached; the list
        /// is empty when nothing matches.
        /// </summary>
        public virtual List<XElement> getEntitlements(NfzPatient patient, DateTime startTime, DateTime endTime)
        {
            List<XElement> res = new List<XElement>();
            // Only endTime is tested against the entitlement's window, with a missing bound
            // treated as open. Example: ValidFrom unset, ValidTo on the 10th and endTime on the
            // 12th exclude the entitlement.
            foreach (NfzPatientEntitlement e in patient.Entitlements.Where(e => ((e.ValidFrom ?? DateTime.MinValue) <= endTime) && ((e.ValidTo ?? DateTime.MaxValue) >= endTime)))
            {
                XElement xEntitlement = getEntitlement(e, startTime, endTime);
                // getXmlEntitlementDoc returns null when no document qualifies, and XElement.Add
                // ignores null content, so the entitlement is then written without "dokument".
                xEntitlement.Add(getXmlEntitlementDoc(e, endTime));
                res.Add(xEntitlement);
            }

            return res;
        }
        /// <summary>
        /// Builds an address element under the given node name; "miejscowosc" and "nr-domu" are
        /// always written, the remaining fields only when non-empty.
        /// </summary>
        public XElement getXmlAddress(NfzAddress adress, string nodeName)
        {
            XElement xAdress = new XElement(NfzMessagesManager.MZ_NAMESPACE + nodeName);
            // The country attribute is skipped only for "adres-w-polsce"; every other node name
            // gets it.
            if (!nodeName.Equals("adres-w-polsce"))
            xAdress.Add(new XAttribute("panstwo", StringsManager.GetString(adress.CountryCode, 2)));//Required
            if (!NfzMessagesManager.IsStringNullOrEmpty(adress.ZipCode))
                xAdress.Add(new XAttribute("kod-pocztowy", StringsManager.GetString(adress.ZipCode, 10)));

            xAdress.Add(new XAttribute("miejscowosc", StringsManager.GetString(adress.City, 56)));//Required

            if (!NfzMessagesManager.IsStringNullOrEmpty(adress.Street))
                xAdress.Add(new XAttribute("ulica", StringsManager.GetString(adress.Street, 65)));

            xAdress.Add(new XAttribute("nr-domu", StringsManager.GetString(adress.HouseNumber, 9)));//Required

            if (!NfzMessagesManager.IsStringNullOrEmpty(adress.FlatNumber))
                xAdress.Add(new XAttribute("nr-lok", StringsManager.GetString(adress.FlatNumber, 10)));

            if (!NfzMessagesManager.IsStringNullOrEmpty(adress.Teryt))
                xAdress.Add(new XAttribute("teryt", StringsManager.GetString(adress.Teryt, 7)));

            return xAdress;
        }
        public XElement getXmlEntitlementDoc(NfzPatientEntitlement entitl, DateTime visitDate)
        {
	        // Emits at most one document: the first one in the entitlement's list that is valid on
	        // visitDate and matches a branch below wins.
	        XElement xDocument = new XElement(NfzMessagesManager.MZ_NAMESPACE + "dokument");
	        // A document is valid when each of its bounds is missing or includes visitDate.
	        // Example: DateFrom on the 1st, DateTo unset and visitDate on the 5th qualify.
	        foreach (NfzPatientEntitlementDocument ted in entitl.Documents.Where(d => (d.DateFrom == null || (d.DateFrom ?? DateTime.MinValue) <= visitDate) && (d.DateTo == null || (d.DateTo ?? DateTime.MinValue) >= visitDate)))
			{ 
		        // A "karta" document counts only with a number; a numberless one falls through to
		        // the following branches.
		        if (ted.DocumentCode.Equals("karta") && !NfzMessagesManager.IsStringNullOrEmpty(ted.DocumentNumber))
		        {
			        XElement xCardDoc = new XElement(NfzMessagesManager.MZ_NAMESPACE + "karta");
			        xCardDoc.Add(new XAttribute("numer", StringsManager.GetString(ted.DocumentNumber, 20)));
			        xDocument.Add(xCardDoc);

			        return xDocument;
		        }
                else if (ted.DocumentCode.Equals("decyzja") && ted.DateFrom != null)
		        {
			        XElement xDecDoc = new XElement(NfzMessagesManager.MZ_NAMESPACE + "decyzja");
			        if (!NfzMessagesManager.IsStringNullOrEmpty(ted.DocumentNumber))
				        xDecDoc.Add(new XAttribute("numer", StringsManager.GetString(ted.DocumentNumber, 40)));
			        xDecDoc.Add(new XAttribute("data-od", ted.DateFrom));
			        xDocument.Add(xDecDoc);

			        return xDocument;
		        }
		        else if (entitl.EntitlementCode.Equals("UE"))
		        {
			        XElement xEkuzDoc = null;
			        // Each kind of EU document has its own required fields; a document missing
			        // them leaves xEkuzDoc null.
			        if (ted.DocumentCode.Equals("ekuz") && !NfzMessagesManager.IsStringNullOrEmpty(ted.DocumentNumber) && ted.DateTo != null)
			        {
				        xEkuzDoc = new XElement(NfzMessagesManager.MZ_NAMESPACE + "ekuz");
				        xEkuzDoc.Add(new XAttribute("numer", StringsManager.GetString(ted.DocumentNumber, 20)));
				        xEkuzDoc.Add(new XAttribute("data-do", ted.DateTo));
			        }else if (ted.DocumentCode.Equals("certyfikat") && ted.DateTo != null)
			        {
				        xEkuzDoc = new XElement(NfzMessagesManager.MZ_NAMESPACE + "certyfikat");
				        if (!NfzMessagesManager.IsStringNullOrEmpty(ted.DocumentNumber))
					        xEkuzDoc.Add(new XAttribute(NfzMessagesManager.MZ_NAMESPACE + "numer-cert", StringsManager.GetString(ted.DocumentNumber, 20)));

				        if (ted.Date != null)
					        xEkuzDoc.Add(new XAttribute("data-wyst", ted.Date));
				        if (ted.DateFrom != null)
					        xEkuzDoc.Add(new XAttribute("data-od", ted.DateFrom));

				        xEkuzDoc.Add(new XAttribute("data-do", ted.DateTo));
			        }
			        else if (ted.DocumentCode.Equals("poswiadcz") && ted.Date != null && ted.DateFrom != null && !NfzMessagesManager.IsStringNullOrEmpty(ted.DocumentNumber))
			        {
				        xEkuzDoc = new XElement(NfzMessagesManager.MZ_NAMESPACE + "poswiadcz");
				        xEkuzDoc.Add(new XAttribute("numer", StringsManager.GetString(ted.DocumentNumber, 20)));
				        xEkuzDoc.Add(new XAttribute("data-wyst", ted.Date));
				        xEkuzDoc.Add(new XAttribute("data-od", ted.DateFrom));
				        if (ted.DateTo != null)
					        xEkuzDoc.Add(new XAttribute("data-do", ted.DateTo));
			        }
			        else if (ted.DocumentCode.Equals("druk-e") && ted.Date != null && !NfzMessagesManager.IsStringNullOrEmpty(ted.eFormCode))
			        {
				        xEkuzDoc = new XElement(NfzMessagesManager.MZ_NAMESPACE + "druk-e");
				        // Spaces and hyphens are stripped from the form code before it is written,
				        // e.g. "A 1-2" becomes "A12".
				        xEkuzDoc.Add(new XAttribute("rodzaj", StringsManager.GetString(ted.eFormCode.Replace(" ", "").Replace("-", ""), 4)));
				        xEkuzDoc.Add(new XAttribute("data-wyst", ted.Date));
				        if (ted.DateFrom != null)
					        xEkuzDoc.Add(new XAttribute("data-od", ted.DateFrom));
				        if (ted.DateTo != null)
					        xEkuzDoc.Add(new XAttribute("data-do", ted.DateTo));
			        }
			        // A UE document that matched no kind is skipped, and the loop moves on to the
			        // next valid document.
			        if (xEkuzDoc == null)
				        continue;
			        // Whatever kind was built is wrapped in "dokum-ue" before it goes into
			        // "dokument".
			        XElement xDocUe = new XElement(NfzMessagesManager.MZ_NAMESPACE + "dokum-ue");
			        xDocUe.Add(xEkuzDoc);
			        xDocument.Add(xDocUe);
			        return xDocument;
		        }
		        else if ((new [] {"I", "AL", "NA", "PS", "CU", "ZA", "UC", "CH", "EM"}).Contains(entitl.EntitlementCode) && ted.DocumentCode.Equals("dokum-inne-upraw") && !NfzMessagesManager.IsStringNullOrEmpty(ted.DocumentName) && !NfzMessagesManager.IsStringNullOrEmpty(ted.DocumentNumber) && !NfzMessagesManager.IsStringNullOrEmpty(ted.Issuer) && ted.Date != null)
		        {
				    XElement xDic = new XElement(NfzMessagesManager.MZ_NAMESPACE + "dokum-inne-upraw");
				    xDic.Add(new XAttribute("nazwa", StringsManager.GetString(ted.DocumentName, 100)));
				    xDic.Add(new XAttribute("nr-dok", StringsManager.GetString(ted.DocumentNumber, 10)));
				    xDic.Add(new XAttribute("data-wyst", ted.Date));
				    xDic.Add(new XAttribute("podm-wyst", StringsManager.GetString(ted.Issuer, 30)));
				    if (!NfzMessagesManager.IsStringNullOrEmpty(ted.WorkNumber))
					    xDic.Add(new XAttribute("npwz", StringsManager.GetString(ted.WorkNumber, 7)));
				    xDocument.Add(xDic);
				    return xDocument;
		        }
		        else if (ted.DocumentCode.Equals("karta-polaka"))
		        {
			        if (ted.DateTo != null)
			        {
				        XElement xKarta = new XElement(NfzMessagesManager.MZ_NAMESPACE + "karta-polaka");
				        xKarta.Add(new XAttribute("numer", StringsManager.GetString(ted.DocumentNumber, 10)));
				        xKarta.Add(new XAttribute("data-waznosci", ted.DateTo));
				        xDocument.Add(xKarta);
				        return xDocument;
			        }
		        }	
		    }
	        // Null is returned when no document qualifies; the caller relies on Add dropping it.
	        return null;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Ustawia zestaw. Zwraca xml z zestawem
        /// </summary>
        /// <param name="settlement"></param>
        /// <returns></returns>
        private XElement getXmlSet(VisitSettlement settlement)
        {
            // Builds the header element that ConvertSettlementToXml returns, with or without the
            // data block.
            XElement xSet = new XElement(NfzMessagesManager.MZ_NAMESPACE + "zestaw-swiadczen");
            // "id-inst" appears only when the settlement's institute differs from the selected
            // contract's institute.
            if (settlement.SelectedContract.Institute.Code != settlement.InstituteId)
                xSet.Add(new XAttribute("id-inst", StringsManager.GetString(settlement.InstituteId, 38)));
            xSet.Add(new XAttribute("id-zest-swiad", settlement.VisitSettlementSetIDValue));
            // A stored version of 0 is sent as 1; any other value is sent unchanged.
            xSet.Add(new XAttribute("nr-wersji", (settlement.VisitSettlementSetVersion == 0) ? (1) : (settlement.VisitSettlementSetVersion)));
	        xSet.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "nr-wersji-rozl", settlement.VisitSettlementsPositionsVersion));
	        xSet.Add(new XAttribute("typ", "A"));
	        // This flag is the only marker of removal in the output for a removed settlement,
	        // because ConvertSettlementToXml adds nothing else.
	        xSet.Add(new XAttribute("usun", (settlement.Removed) ? ("T") : ("N")));
	        // The entry moment prefers the original settlement date, so a re-sent settlement keeps
	        // its first date; only without one is SettlementRegisterDate used.
	        xSet.Add(new XAttribute("mom-wprow", StringsManager.GetDateTimeString((settlement.OriginalVisitSettlementDate.HasValue) ? (settlement.OriginalVisitSettlementDate.Value) : (settlement.SettlementRegisterDate))));
	        xSet.Add(new XAttribute("mom-modyf", StringsManager.GetDateTimeString(settlement.SettlementLastModifyDate)));

            return xSet;
        }

        #endregion
    }
}
