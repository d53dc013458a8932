/*
 * Fills a printable settlement preview from one VisitSettlement by writing text into named
 * paragraphs of the XAML layout and removing the rows or blocks that do not apply to it. LoadData
 * is the entry point: it runs the header, referral, patient and entitlement loaders in that order,
 * then appends the positions table built by SettlementPositionsICD9Tables. The layout is changed
 * in place, so each call adds more rows and another positions table. For that reason LoadData is
 * meant to run once on a fresh instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NfzMessages.Settlements;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Windows.Documents;

namespace GabinetModule.UI.Controls.Prints.Nfz
{
    /// <summary>
    /// Interaction logic for SettlementPreview.xaml
    /// </summary>
    public partial class SettlementPreview
    {

        public SettlementPreview()
        {
            InitializeComponent();

        }

        /// <summary>
        /// The order matters for the older entitlement format. Its rows are appended to
        /// patientsTable, so they land after the patient rows that LoadPatientData has already kept
        /// or removed.
        /// </summary>
        public void LoadData(VisitSettlement vs)
        {
            LoadSettlementHeader(vs);
            LoadOrder(vs);
            LoadPatientData(vs);
            loadEntitlements(vs);
            SettlementPositionsICD9Tables spic = new SettlementPositionsICD9Tables(vs);
            this.Content.Blocks.Add(spic.settlementDataTable);
        }

        /// <summary>
        /// Clears the inlines before adding the new text, so any text the XAML placed in the
        /// paragraph is replaced rather than extended.
        /// </summary>
        public void setParagraphText(Paragraph p, string text)
        {
            p.Inlines.Clear();
            p.Inlines.Add(text);
        }

        private void LoadOrder(VisitSettlement vs)
        {
            // With no referral, the whole order block is removed and none of the referral
            // paragraphs are filled.
            if (vs.Referral != null)
            {
                //order
                setParagraphText(orderType,(vs.Referral.Type == "S")? "Zlecenie wystawione przez świadczeniodawcę": "Zlecenie wystawione przez inną instytucję");

                // A null or empty ID writes an empty string, which still clears whatever text the
                // XAML paragraph held.
                if (!string.IsNullOrEmpty(vs.Referral.ID))
                    setParagraphText(orderId, vs.Referral.ID);
                else
                    setParagraphText(orderId, string.Empty);
                // In a custom format string "/" is the current culture's date separator, so under
                // a culture that uses dots the date prints with dots.
                setParagraphText(orderDate, vs.Referral.Date.ToString("dd/MM/yyyy"));
                // Only one set of institution rows survives. A medical institution keeps the two
                // institution rows and drops the other-institution row, and any other institution
                // keeps only the named other-institution row.
                if (vs.Referral.InstituteIsMed)
                {
                    orderTable.Rows.Remove(orderOtherInstitRow);
                    // Kind "K" prints the register book label with InstituteResCode1, and any
                    // other kind prints the REGON label with InstituteRegon.
                    setParagraphText(orderSettType, vs.Referral.InstituteIdKind == "K" ? "Nr księgi rejestrowej" : "Numer REGON");
                    setParagraphText(orderSettId, vs.Referral.InstituteIdKind == "K" ? vs.Referral.InstituteResCode1 : vs.Referral.InstituteRegon);
                    // The defaults are written back into the referral object itself, so the
                    // caller's settlement keeps them afterwards. When both codes are empty, the
                    // cell reads "Komórka 000 Typ 0000".
                    if (string.IsNullOrEmpty(vs.Referral.ResCode7))
                        vs.Referral.ResCode7 = "000";
                    if (string.IsNullOrEmpty(vs.Referral.ResCode8))
                        vs.Referral.ResCode8 = "0000";
                    setParagraphText(orderSettCell, "Komórka " + vs.Referral.ResCode7 + " Typ " + vs.Referral.ResCode8);
                    setParagraphText(orderStaffType, StaffProfGroupManager.GetByCode(vs.Referral.StaffWorkGroupCode).Name);
                    setParagraphText(orderStaffNr, vs.Referral.StaffWorkNumber);
                }
                else
                {
                    orderTable.Rows.Remove(orderInstitRow);
                    orderTable.Rows.Remove(orderInstitRow2);
                    setParagraphText(orderOtherInst, "Na zlecenie \"" + vs.Referral.OtherInstituteName + "\"");
                }
            }
            else
            {
                Content.Blocks.Remove(orderTableBlock);
            }
        }

        private void LoadSettlementHeader(VisitSettlement vs)
        {
            setParagraphText(zsInstID , vs.InstituteId);
            // When OriginalVisitSettlementId has a value, that value is printed in place of
            // VisitSettlementSetId.
            setParagraphText(zsId, (vs.OriginalVisitSettlementId == null) ? vs.VisitSettlementSetId.ToString() : vs.OriginalVisitSettlementId.ToString());
            // A stored version of 0 prints as 1 here, while zsDataVersion below prints the raw 0.
            setParagraphText(zsVersion, ((vs.VisitSettlementSetVersion == 0) ? 1 : vs.VisitSettlementSetVersion).ToString());
            setParagraphText(zsDataVersion, vs.VisitSettlementSetVersion.ToString());
            // Both dates use the default ToString, so their format, including the time part,
            // follows the current culture.
            setParagraphText(zsStartDate, vs.SettlementRegisterDate.ToString());
            setParagraphText(zsEndDate, vs.SettlementLastModifyDate.ToString());
            setParagraphText(zsLiveSaving, (vs.SaveLife) ? "Tak" : "Nie");
            setParagraphText(zsCode, (vs.VisitCode != null) ? vs.VisitCode.Name : "");
            setParagraphText(zsICD10, vs.Icd10Text);
        }

        public void LoadPatientData(VisitSettlement vs)
        {
            setParagraphText(patientName, vs.Patient.PatientFullName);
            // Only carers get a type written; for other patients the paragraph keeps its XAML
            // content.
            if (vs.Patient.IsCarer)
            {
                setParagraphText(patientType , "opiekun");
            }

            if (vs.Patient.GetMainID(vs.DateToSettlement) != null)
            {
                setParagraphText(patientIDType, SsnTypeManager.GetByCode(vs.Patient.GetMainID(vs.DateToSettlement).Code).Name);
            }

            // SsnsList is indexed by the code of the main ID valid on DateToSettlement, so the
            // identifier shown is the one whose type matches that code.
            if (vs.Patient.SsnsList != null && vs.Patient.GetMainID(vs.DateToSettlement) != null)
            {

                setParagraphText(patientId, vs.Patient.SsnsList[vs.Patient.GetMainID(vs.DateToSettlement).Code].Value);
            }

            // A main ID with code "P" drops the row holding birth date and gender. Any other code,
            // or no main ID at all, fills that row instead.
            if (vs.Patient.GetMainID(vs.DateToSettlement) != null && vs.Patient.GetMainID(vs.DateToSettlement).Code == "P")
            {
                patientsTable.Rows.Remove(patientStatDataRow);
            }
            else
            {
                setParagraphText(patientBirthDate , vs.Patient.BirthDate.ToString());
                setParagraphText(patientGender , vs.Patient.SexCode);
            }


            // Both addresses use the form "Street House/Flat, Zip City". For example, Lipowa, 5,
            // 2, 00-950, Lublin becomes "Lipowa 5/2, 00-950 Lublin".
            string adress = vs.Patient.Address.Street + " " + vs.Patient.Address.HouseNumber + "/" + vs.Patient.Address.FlatNumber + ", " + vs.Patient.Address.ZipCode + " " + vs.Patient.Address.City;
            string adressPl = vs.Patient.AddressPl.Street + " " + vs.Patient.AddressPl.HouseNumber + "/" + vs.Patient.AddressPl.FlatNumber + ", " + vs.Patient.AddressPl.ZipCode + " " + vs.Patient.AddressPl.City;
            setParagraphText(patientAdress , adress);
            // The second address row is kept only when its built string differs from the first. If
            // the two strings match, the row is removed.
            if (adressPl != adress)
            {
                setParagraphText(patientAdressPL , adressPl);
            }
            else
            {
                patientsTable.Rows.Remove(this.adressPL);
            }
        }

        public void loadEntitlements(VisitSettlement vs)
        {
            // Versions "6" and "3" use the older loader, which writes into patientsTable, and the
            // entitlementsTable block is then removed. Any other version string goes to
            // loadEntitlements75.
            string ver = vs.ISwiadManagerHandle.getMZVersion();
            if (ver.Equals("6") || ver.Equals("3"))
            {
                this.loadEntitlements65(vs);
                this.Content.Blocks.Remove(this.entitlementsTable);
            }
            else //version 7
            {
                this.loadEntitlements75(vs);
            }
        }


        /// <summary>
        /// Builds entitlement periods covering StartDate up to EndDate, or up to DateToSettlement
        /// when EndDate is null, and adds one row per period to entitlementsTableRG.
        /// </summary>
        public void loadEntitlements75(VisitSettlement vs)
        {
            NfzMessages.Patients.NfzPatient patient = vs.Patient;
            DateTime startDate = vs.StartDate;
            GabinetDAO.DataManagers.Nfz.SettlementEntitlementsManager entitlementsManager = new GabinetDAO.DataManagers.Nfz.SettlementEntitlementsManager(
                    patient,
                    startDate,
                    vs.EndDate == null ? vs.DateToSettlement : vs.EndDate.GetValueOrDefault()
                );

            List<GabinetDAO.DataManagers.Nfz.EntitlementPeriod> entitlementsPericds = entitlementsManager.getEntitlementsPeriods();

            // i counts rows so that the last one gets a bottom border of 1 instead of 0.5. With
            // three periods, rows 1 and 2 use 0.5 and row 3 uses 1, which closes the table.
            int i = 0;
            double bottomBorderThickness = 0.5;
            foreach (GabinetDAO.DataManagers.Nfz.EntitlementPeriod ep in entitlementsPericds)
            {
                i++;
                if (i == entitlementsPericds.Count()) bottomBorderThickness = 1;
                //add data for entitlement:
                TableRow row = new TableRow();
                // The en-US culture fixes the separator to "/" regardless of the machine culture,
                // unlike the referral date. The outer cells carry the 1-wide left and right
                // borders, and inner edges are 0.5.
                row.Cells.Add(this.getCell(ep.StartDate.Value.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.CreateSpecificCulture("en-US")) + " - " + ep.EndDate.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.CreateSpecificCulture("en-US")), "TitleTextStyle", new Thickness(1, 0, 0.5, bottomBorderThickness)));

                // A period backed by an eWUŚ check prints the request id. Otherwise the row shows
                // the entitlement name and the certifying document name, both looked up in
                // dictionaries by code.
                if (ep.Ewus != null)
                {
                    row.Cells.Add(this.getCell("Dokument elektroniczny", "TitleTextStyle", new Thickness(0, 0, 0.5, bottomBorderThickness)));
                    row.Cells.Add(this.getCell("eWUŚ :" + ep.Ewus.RequestId, "TitleTextStyle", new Thickness(0, 0, 1, bottomBorderThickness)));
                } else
                {
                    row.Cells.Add(this.getCell(GabinetDAO.DataManagers.DictionaresDataManagers.EntitlementsManager.GetByCode(ep.Entitlement.EntitlementCode).Name, "TitleTextStyle", new Thickness(0, 0, 0.5, bottomBorderThickness)));
                    GabinetDAO.UIObjects.Dictionaries.CertifyingDocument cod = GabinetDAO.DataManagers.DictionaresDataManagers.CertifyingDocumentsManager.GetByCode(ep.EntitlementDoc.DocumentCode);
                    row.Cells.Add(this.getCell(cod.Name, "TitleTextStyle", new Thickness(0, 0, 1, bottomBorderThickness)));
                }

                this.entitlementsTableRG.Rows.Add(row);
            }
        }


        /// <summary>
        /// Keeps entitlements valid on DateToSettlement, with a null bound treated as open. A null
        /// ValidFrom makes the lifted comparison false, so the second test admits it. An
        /// entitlement with both bounds null is always listed.
        /// </summary>
        public void loadEntitlements65(VisitSettlement vs)
        {
            foreach (NfzMessages.Patients.NfzPatientEntitlement npe in vs.Patient.Entitlements.Where(e => (e.ValidFrom <= vs.DateToSettlement || e.ValidFrom == null) && (e.ValidTo == null || e.ValidTo >= vs.DateToSettlement)))
            {
                //add data for entitlement:
                TableRow row = new TableRow();
                // Each entitlement adds two rows: this data row with ID, entitlement name and
                // country, then a payer row spanning all three columns.
                row.Cells.Add(this.getCell(npe.ID.ToString(), "ContentTextStyle", new Thickness(1, 0.2, 0, 0)));
                row.Cells.Add(this.getCell(GabinetDAO.DataManagers.DictionaresDataManagers.EntitlementsManager.GetByCode(npe.EntitlementCode).Name, "ContentTextStyle", new Thickness(0, 0.2, 0, 0)));
                row.Cells.Add(this.getCell(npe.CountryCode, "ContentTextStyle", new Thickness(0, 0.2, 1, 0)));
                this.patientsTable.Rows.Add(row);

                //add info about patient entitlement payer
                row = new TableRow();
                // The payer type picks the payer text. A value outside the three handled types
                // throws ArgumentOutOfRangeException, which leaves LoadData partly done.
                switch (npe.PayerType)
                {
                    case NfzMessages.Patients.NfzPatientEntitlement.EntitlementPayerType.NfzMinistry:
                        TableCell nfzCell = this.getCell("Oddział NFZ " + npe.PayerCode, "ContentTextStyle", new Thickness(1, 0, 1, 1));
                        nfzCell.ColumnSpan = 3;
                        row.Cells.Add(nfzCell);
                        break;
                    case NfzMessages.Patients.NfzPatientEntitlement.EntitlementPayerType.Commune:
                        TableCell decisionCell = this.getCell("Decyzja wydana przez \"" + npe.Issuer + "\" o numerze " + npe.CommuneTeryt, "ContentTextStyle", new Thickness(1, 0, 1, 1));
                        decisionCell.ColumnSpan = 3;
                        row.Cells.Add(decisionCell);
                        break;
                    case NfzMessages.Patients.NfzPatientEntitlement.EntitlementPayerType.Institution:
                        // The acronym is added on a new line and the CWU after tabs, each only
                        // when it is non-empty.
                        string cellText = "Instytucja właściwa o kodzie:" + npe.InstitutionCode;
                        if (!string.IsNullOrEmpty(npe.InstitutionAcronim))
                            cellText += "\n Akronim :" + npe.InstitutionAcronim;
                        if (!string.IsNullOrEmpty(npe.InstitutionCwu))
                            cellText += "\t\t\t CWU:" + npe.InstitutionCwu;
                        TableCell insitutionCell = this.getCell(cellText, "ContentTextStyle", new Thickness(1, 0, 1, 1));
                        insitutionCell.ColumnSpan = 3;
                        row.Cells.Add(insitutionCell);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
                this.patientsTable.Rows.Add(row);
            }

        }

        /// <summary>
        /// The shorter overloads pass an empty style, which skips the resource lookup, and a
        /// uniform border of 1.
        /// </summary>
        private TableCell getCell(string text)
        {
            return this.getCell(text, "");
        }
        private TableCell getCell(string text, string style)
        {
            return this.getCell(text, style, new Thickness(1));
        }
        private TableCell getCell(string text, string style, Thickness thickness)
        {
            Paragraph p = new Paragraph(new Run(text));

            // The style is looked up by key in this control's Resources.
            if (style != string.Empty)
                p.Style = (Style)this.Resources[style];

            return new TableCell(p) { Padding = new Thickness(5, 3, 5, 3), BorderThickness = thickness, BorderBrush = Brushes.Black };
        }
    }
}
