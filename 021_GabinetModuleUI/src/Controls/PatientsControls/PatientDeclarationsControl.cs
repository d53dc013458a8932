/*
 * Shows the current patient's declarations in a read-only grid and lets the user add, edit,
 * withdraw, delete and print them, and open their NFZ history. The grid's source is a sorted
 * snapshot of PatientEditObject.PatientDeclarations.CurrentList built by InitializePatient. Each
 * handler that changes data edits the edit object first, then calls InitializePatient again and
 * raiseDataChanged so the grid and listeners catch up. Adding passes through getValidationResult,
 * then the entitlement warning from GetMissingEntitlements, then the AddDeclaration dialog.
 * Printing picks a layout from the declaration's type code and begin date, and selection changes
 * enable or disable the row buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using AlneLin.Data;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetModule.UI.Dialogs;
using GabinetModule.UI.Dialogs.PatientDialogs;
using GabinetModule.UI.Dialogs.NFZ.Messages;
using GabinetModule.Events;
using GabinetModule.Events.Delegates;
using GabinetModule.UI.Controls.Prints;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.Common;
using NfzeWUS;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetObjects.Base;
using renneMex.Controls.Dialogs;
using renneMex.Controls;
using Declaration = GabinetDAO.UIObjects.Declaration;

namespace GabinetModule.UI.Controls.PatientsControls
{
    public partial class PatientDeclarationsControl : PatientBaseControl
    {
        /// <summary>
        /// Cutoff for the print layout. A declaration whose DeclBegin is earlier uses the older
        /// Prints.Declaration form, which can also take several open declarations. One on or after
        /// the cutoff uses Declaration2014.
        /// </summary>
        private DateTime _dateNewPrint = new DateTime(2014, 6, 15);

        public PatientDeclarationsControl()
        {
            // Column auto-generation is switched off, so only the designer's three columns appear,
            // each bound through its DataPropertyName.
            InitializeComponent();
            ((DataGridView)declarationsDataGridView).AutoGenerateColumns = false;
            // The ribbon's add command runs the same addDeclaration path as the add button. The
            // NFZ history button is visible only when CommonGabinetSettings.UseNfz is set.
            GlobalEvents.OnAddPatientDeclarationClicked += new Delegates.RibbonButtonClicked(GlobalEvents_OnAddPatientDeclarationClicked);
            ((Control)nfzHistoryButton).Visible = CommonGabinetSettings.UseNfz;
        }

        /// <summary>
        /// ToList makes a new snapshot sorted by DeclBegin, newest first. Later changes to
        /// CurrentList show only after this runs again. getDeclarations relies on DataSource being
        /// exactly this List&lt;Declaration&gt;.
        /// </summary>
        public override void InitializePatient()
        {
            ((DataGridView)declarationsDataGridView).DataSource = PatientEditObject.PatientDeclarations.CurrentList.OrderByDescending((Declaration p) => p.DeclBegin).ToList<Declaration>();
        }

        void GlobalEvents_OnAddPatientDeclarationClicked()
        {
            // The ribbon path shares addDeclaration with the add button, so both get the same
            // validation and warning.
            this.addDeclaration();
        }

        /// <summary>
        /// Runs the whole add flow. Nothing is added if validation fails, if the user answers No to
        /// the entitlement warning, or if the dialog is not confirmed with OK.
        /// </summary>
        private void addDeclaration()
        {
            try
            {
                // The first argument true turns on the address checks. Any message blocks the add;
                // the dialog lists them and no data changes.
                List<string> validationResult = getValidationResult(true, PatientEditObject.EwusChecks);
                if (validationResult.Count > 0)
                {
                    MpValidationDialog.ShowValidationDialog(validationResult);
                    return;
                }

                // Null means a matching entitlement is current. A non-empty list means none was
                // found; the user is warned but may still go on.
                List<Entitlement> entitlements = GetMissingEntitlements();
                if (entitlements != null && entitlements.Count > 0)
                {
                    StringBuilder msg = new StringBuilder();
                    msg.Append("Dodanie deklaracji wymaga posiadania waznego uprawnienia do świadczeń z jednym z kodów:\n\t");
                    foreach (string s in DECLARATIONENTITLEMENTS)
                    {
                        msg.Append(String.Format(" {0},", s));
                    }
                    // Each code is written as " X," and the last comma is cut. For example, codes
                    // U and N give " U, N," and then " U, N".
                    if (msg[msg.Length - 1] == ',')
                    {
                        msg.Remove(msg.Length - 1, 1);
                    }
                    msg.Append("\n\n\tCzy na pewno chcesz dodać deklarację do danych pacjenta?");
                    if ((MpMessageBox.Show(msg.ToString(), "Gabinet", MessageBoxButtons.YesNo)) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                }
                AddDeclaration declaration = new AddDeclaration();
                // The current list goes to the dialog together with the patient from the edit
                // form. On OK the new declaration is added to the edit object before the
                // superseded ones are closed.
                if (declaration.ShowAddPatientDeclaration(Delegates.GetPatientSearchResultFromEdit(), PatientEditObject.PatientDeclarations.CurrentList) == System.Windows.Forms.DialogResult.OK)
                {
                    PatientEditObject.PatientDeclarations.AddObject(declaration.NewDeclaration);
                    if (declaration.DeclarationsToRemove != null)
                    {
                        foreach (GabinetDAO.UIObjects.Patients.DeclarationBase d in declaration.DeclarationsToRemove)
                        {
                            // The list entry is matched on both DeclarationID and DeclBegin. The
                            // list entry (when found) and the dialog's own object both get
                            // OutOfUse and an end date equal to the new declaration's begin date.
                            Declaration fod = PatientEditObject.PatientDeclarations.CurrentList.Where((Declaration decl) =>
                                decl.DeclarationID == d.DeclarationID && decl.DeclBegin == d.DeclBegin).FirstOrDefault();
                            if (fod != null)
                            {
                                fod.OutOfUse = true;
                                fod.DeclEnd = declaration.NewDeclaration.DeclBegin;
                            }
                            d.DeclEnd = declaration.NewDeclaration.DeclBegin;
                            d.OutOfUse = true;
                        }
                    }
                    ((Control)declarationsDataGridView).Refresh();
                    // Rebuilds the snapshot so the new row and changed end dates appear in the
                    // sorted grid.
                    this.InitializePatient();
                    this.raiseDataChanged();
                }
            }
            catch (Exception ex)
            {
                // Changes already applied before an exception are kept. The exception goes to
                // ControlsManager with a log text and a message for the user.
                ControlsManager.CatchException(ex, "Exception in PatientDeclarationsControl.addDeclaration()", "Wystąpił błąd podczas dodawania deklaracji");
            }
        }

        /// <summary>
        /// Returns null as soon as any patient entitlement has a code in DECLARATIONENTITLEMENTS
        /// and DateTime.Now falls within its bounds (both inclusive, a null bound is open).
        /// Otherwise it returns the dictionary entries for all those codes, skipping codes
        /// GetByCode does not find. If that list is empty, addDeclaration shows no warning.
        /// </summary>
        private List<Entitlement> GetMissingEntitlements()
        {
            AdvancedList<PatientEntitlement> entitlements = PatientEditObject.PatientEntitlements.CurrentList;

            foreach (string s in DECLARATIONENTITLEMENTS)
            {
                // ValidTo is compared with the time of day included, so an entitlement ending
                // earlier today no longer counts here.
                if (entitlements.Where(ent => ent.Entitlement.Code == s && (ent.ValidTo == null || ent.ValidTo >= DateTime.Now) && (ent.ValidFrom == null || ent.ValidFrom <= DateTime.Now)).Count() > 0)
                {
                    return null;
                }
            }

            List<Entitlement> result = new List<Entitlement>();
            foreach (string s in DECLARATIONENTITLEMENTS)
            {
                Entitlement ent = EntitlementsManager.GetByCode(s);
                if (ent != null)
                {
                    result.Add(ent);
                }
            }
            return result;
        }

        /// <summary>
        /// Entitlement codes that allow a declaration. Their order is also the order they appear in
        /// the warning message.
        /// </summary>
        private static string[] DECLARATIONENTITLEMENTS = new string[] { "U", "N", "I", "IA", "IB", "UE", "UC", "CH", "EM" };

        /// <summary>
        /// Reads the patient's data from the edit form through the Delegates callbacks and returns
        /// one entry per message line; an empty list means valid. avoidMedicine turns on the
        /// address checks. ewusFromPatObj is used only when the eWUŚ-result delegate is not set.
        /// </summary>
        private static List<string> getValidationResult(bool avoidMedicine, List<PatientCheckEwusResult> ewusFromPatObj)
        {
            List<string> result = new List<string>();
            if (string.IsNullOrEmpty(Delegates.GetPatientNameFromEdit()))
            {
                result.Add("Niepoprawne imię pacjenta");
            }

            if (string.IsNullOrEmpty(Delegates.GetPatientSurnameFromEdit()))
            {
                result.Add("Niepoprawne nazwisko pacjenta");
            }

            // A missing identifier is still accepted when a "U" or "UE" entitlement carries an
            // identifying document (see hasPatientEntIdent) or foreigner data exists. Otherwise an
            // infant passes only with a carer that has a PESEL, and any other patient always gets
            // the multi-line message.
            if (string.IsNullOrEmpty(Delegates.GetPatientIdientifierFromEdit()))
            {
                PatientSearchResult carer = Delegates.GetPatientCarerFromEdit();
                AdvancedList<PatientEntitlement> entitlements = Delegates.GetPatientEntitlementsFromEdit();
                bool hasPntIdent = hasPatientEntIdent(entitlements.ToList());
                bool hasForeignerData = Delegates.HasPatientForeignerData();
                if (!hasPntIdent && !hasForeignerData)
                {
                    if (Delegates.GetPatientIsInfantFromEdit())
                    {
                        if (carer == null || carer.Pesel == null)
                        {
                            result.Add("Niepoprawny PESEL lub");
                            result.Add("\tId opiekuna dla noworodka/dziecka bez PESEL lub ");
                            result.Add("\tNr poświadczenia dla pacjentów uprawnionych na podstawie koordynacji lub ");
                            result.Add("\tNr umowy o dobrowolne ubezpieczenie dla innych cudzoziemców");
                            result.Add("\tW przypadku obcokrajowców objętych obowiązkowym ubezpieczeniem brakuje numeru dowodu osobistego lub paszportu lub informacji o kraju wydającym dokument lub numeru NIP płatnika");
                        }
                    }
                    else {
                        result.Add("Niepoprawny PESEL lub");
                        result.Add("\tNr poświadczenia dla pacjentów uprawnionych na podstawie koordynacji lub ");
                        result.Add("\tNr umowy o dobrowolne ubezpieczenie dla innych cudzoziemców");
                        result.Add("\tW przypadku obcokrajowców objętych obowiązkowym ubezpieczeniem brakuje numeru dowodu osobistego lub paszportu lub informacji o kraju wydającym dokument lub numeru NIP płatnika");
                    }
                }
            }

            if (Delegates.GetPatientBirthDateFromEdit() == null)
            {
                result.Add("Niepoprawna data urodzin");
            }

            // A sex entry with code "0" fails the same way as no entry.
            if (Delegates.GetPatientSexFromEdit() == null || Delegates.GetPatientSexFromEdit().Code == "0")
            {
                result.Add("Niepoprawna płeć pacjenta");
            }
            var address = Delegates.GetPatientAddressFromEdit();
            if (avoidMedicine && string.IsNullOrEmpty(address.City))
            {
                result.Add("Niepoprawna miejscowość zamieszkania pacjenta");
            }
            if (avoidMedicine && (string.IsNullOrEmpty(address.HouseNumber) || string.IsNullOrEmpty(address.Street)))
            {
                result.Add("Niepoprawny adres zamieszkania pacjenta (adres oraz numer domu ");
            }
            if (avoidMedicine && address.Commune == null)
            {
                result.Add("Brak wybranej gminy zamieszkania(kod TERYT)");
            }
            var ents = Delegates.GetPatientEntitlementsFromEdit();
            // The first entitlement current today. ValidFrom must be absent or on or before today.
            // ValidTo must be absent or strictly after today, so one ending today does not count;
            // the dates are compared without time.
            var checkEnt = ents.FirstOrDefault(n => ((!n.ValidFrom.HasValue || n.ValidFrom.Value.Date <= DateTime.Today) && ((n.ValidTo.HasValue && n.ValidTo.Value.Date > DateTime.Today) || !n.ValidTo.HasValue)));
            if (checkEnt == null)
            {
                result.Add("Brak aktualnego uprawnienia do świadczeń");
            }
            else
            {
                var ewusResults = new AdvancedList<PatientCheckEwusResult>();
                // The form's eWUŚ results are used when that delegate is assigned; otherwise a
                // copy of the list passed in is used.
                if (Delegates.GetPatientCheckEwusResultFromEdit != null)
                {
                    ewusResults = Delegates.GetPatientCheckEwusResultFromEdit();
                }
                else
                {
                    ewusResults = new AdvancedList<PatientCheckEwusResult>(ewusFromPatObj);
                }
                // Only an Insured result whose Date equals DateTime.Today exactly confirms the
                // entitlement. A stored time of day other than midnight would not match.
                if(!ewusResults.Any(e => e.Date == DateTime.Today && e.Result == NfzEwusResponse.Results.Insured))
                {
                    var dokEwus = new PatientCertifyingDocument();
                    // Without that eWUŚ result, a document of type oswiadczenie, karta or decyzja
                    // is needed. From the form list, ToDate may lie up to two months in the past.
                    // In the fallback from checkEnt's documents, FromDate is required and ToDate
                    // must be absent or after today.
                    if (Delegates.GetPatientCertifyingDocumentFromEdit != null)
                    {
                        var list = Delegates.GetPatientCertifyingDocumentFromEdit();
                        dokEwus = list.ToList().FirstOrDefault(
                            c => ((c.DocumentType.Code == "oswiadczenie" || c.DocumentType.Code == "karta" || c.DocumentType.Code == "decyzja")
                                    && (!c.FromDate.HasValue || c.FromDate.Value.Date <= DateTime.Today) && (!c.ToDate.HasValue || c.ToDate.Value.Date >= DateTime.Today.AddMonths(-2))));
                    }
                    else dokEwus = checkEnt.CertyfyingDocuments.CurrentList.FirstOrDefault(c => (c.DocumentType.Code == "oswiadczenie" || c.DocumentType.Code == "karta" || c.DocumentType.Code == "decyzja")
                                                                                        && (c.FromDate != null && c.FromDate.Value.Date <= DateTime.Today && (c.ToDate == null || c.ToDate.Value.Date > DateTime.Today)));
                    // Only this message is added when neither eWUŚ nor a matching document
                    // confirms the entitlement.
                    if (dokEwus == null)
                    {
                        result.Add("Brak potwierdzenia uprawnienia do świadczeń. Sprawdź eWUŚ, bądź wprowadź informację o oświadczeniu, karcie ubezpieczenia zdrowotnego lub o decyzji wójta, burmistrza lub prezydenta miasta");
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Returns true when a "UE" entitlement has a document whose EForm code is S1 or DA1 or
        /// starts with E10 (E106 matches), or a "U" entitlement has a document of type karta,
        /// poswiadcz or rmua. It stops at the first match; an empty list gives false.
        /// </summary>
        public static bool hasPatientEntIdent(List<PatientEntitlement> decl)
        {
            bool ewus = false;
            foreach (PatientEntitlement ent in decl)
            {
                var docs = ent.CertyfyingDocuments.CurrentList;
                if (ent.Entitlement.Code.Equals("UE"))
                {
                    foreach (PatientCertifyingDocument doc in docs) 
                    {
                        if(doc.EForm.Code.Equals("S1") ||
                            doc.EForm.Code.Equals("DA1") ||
                                doc.EForm.Code.StartsWith("E10"))
                            {
                            ewus = true;
                            break;
                        }
                    }
                }
                if (ent.Entitlement.Code.Equals("U"))
                {
                    foreach (PatientCertifyingDocument doc in docs)
                    {
                        if (doc.DocumentType.Code.Equals("karta") ||
                               doc.DocumentType.Code.Equals("poswiadcz") ||
                                   doc.DocumentType.Code.Equals("rmua"))
                        {
                            ewus = true;
                            break;
                        }
                    }
                }
                // Stops at the first matching entitlement instead of checking the rest.
                if (ewus)
                {
                    break;
                }
            }
            return ewus;
        }

        /// <summary>
        /// Does nothing without a current row. The print helper sits in a using block, so it is
        /// disposed once the print dialog closes.
        /// </summary>
        private void printDeclSpecHeaderGroup_Click(object sender, EventArgs e)
        {
            if (((DataGridView)declarationsDataGridView).CurrentRow == null)
            {
                return;
            }
            Declaration decl = (Declaration)((DataGridView)declarationsDataGridView).CurrentRow.DataBoundItem;
            // Types C and H always use the DeclarationKAOS layout, whatever the begin date.
            if (decl.DeclarationTypeObject.Code == "C" || decl.DeclarationTypeObject.Code == "H")
            {
                DeclarationKAOS declarationKAOS = new DeclarationKAOS();
                declarationKAOS.SetDeclaration(decl.DeclarationID);
                using (FlowDocumentPrint print = new FlowDocumentPrint())
                {
                    print.ShowPrintDialog(declarationKAOS.Document, "Deklaracja");
                }
                return;
            }

            if (decl.DeclBegin < _dateNewPrint)
            {
                // Only open declarations (no DeclEnd) of types O, L or P from the grid snapshot
                // can share the older form.
                List<Declaration> declList = getDeclarations(new string[] { "O", "L", "P" });
                var printableDecl = new GabinetModule.UI.Controls.Prints.Declaration();
                // The question is asked only when more than one qualifies. If the user declines,
                // or only one qualifies, just the selected declaration is passed.
                if(declList.Count() > 1
                    && MpMessageBox.Show("Pacjent posiada wiecej niż jedną deklarację która może być wydrukowana na tym druku(lekarz, pielęgniarka, położna). Wydrukować wszystkie?", "Potwierdź", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    foreach (var d in declList)
                    {
                        // SetDeclaration is called once per listed declaration, in the snapshot's
                        // order, on the same print object.
                        printableDecl.SetDeclaration(d.DeclarationID);
                    }
                }
                else
                {
                    printableDecl.SetDeclaration(decl.DeclarationID);
                }

                using (FlowDocumentPrint print = new FlowDocumentPrint())

                {
                    print.ShowPrintDialog(printableDecl.Document, "Deklaracja");
                }
            }
            else
            {
                // On or after the cutoff, every type other than C and H uses this layout.
                Declaration2014 declarationKAOS = new Declaration2014();
                declarationKAOS.SetDeclaration(decl.DeclarationID);
                using (FlowDocumentPrint print = new FlowDocumentPrint())
                {
                    print.ShowPrintDialog(declarationKAOS.Document, "Deklaracja");
                }
            }
        }

        /// <summary>
        /// Filters the current grid snapshot, not CurrentList, to the given type codes with no
        /// DeclEnd. The cast depends on InitializePatient having set a List&lt;Declaration&gt;.
        /// </summary>
        private List<Declaration> getDeclarations(string[] codeTypes)
        {
            return ((List<Declaration>)((DataGridView)declarationsDataGridView).DataSource).Where(k => codeTypes.Contains(k.DeclarationTypeObject.Code) && k.DeclEnd == null).ToList();
        }

        private void addDeclSpecHeaderGroup_Click(object sender, EventArgs e)
        {
            addDeclaration();
        }

        /// <summary>
        /// After the user confirms, the declaration is removed from the edit object. The global
        /// patient-changed event fires before the grid is rebuilt and before this control's own
        /// change notice.
        /// </summary>
        private void deleteDeclSpecHeaderGroup_Click(object sender, EventArgs e)
        {
            if (((DataGridView)declarationsDataGridView).CurrentRow == null)
            {
                return;
            }
            Declaration declaration = (Declaration)((DataGridView)declarationsDataGridView).CurrentRow.DataBoundItem;
            if (MpMessageBox.Show("Czy napewno chcesz usunąć deklarację pacjenta?", "Gabinet", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                PatientEditObject.PatientDeclarations.DeleteObject(declaration);
                GlobalEvents.RaiseCurrentPatientDataChanged();
                this.InitializePatient();
                this.raiseDataChanged();
            }
        }

        /// <summary>
        /// The dialog returns null when cancelled, and then nothing changes. Otherwise IsChanged is
        /// set explicitly together with OutOfUse and the chosen end date.
        /// </summary>
        private void setOutOfDateDeclSpecHeaderGroup_Click(object sender, EventArgs e)
        {
            if (((DataGridView)declarationsDataGridView).CurrentRow == null)
            {
                return;
            }
            Declaration declaration = (Declaration)((DataGridView)declarationsDataGridView).CurrentRow.DataBoundItem;
            DateTime? dateTime = DeclarationOutOfUse.ShowOutOfUseDialog(declaration);
            if (dateTime.HasValue)
            {
                declaration.IsChanged = true;
                declaration.OutOfUse = true;
                declaration.DeclEnd = new DateTime?(dateTime.Value);
                GlobalEvents.RaiseCurrentPatientDataChanged();
                this.InitializePatient();
                this.raiseDataChanged();
            }
        }

        /// <summary>
        /// The dialog loads the declaration by DeclarationID and does not touch the grid row. The
        /// grid is rebuilt from CurrentList only after OK.
        /// </summary>
        private void editDeclSpecHeaderGroup_Click(object sender, EventArgs e)
        {
            if (((DataGridView)declarationsDataGridView).CurrentRow == null)
            {
                return;
            }
            Declaration declaration = (Declaration)((DataGridView)declarationsDataGridView).CurrentRow.DataBoundItem;
            AddDeclaration addDeclaration = new AddDeclaration();
            if (addDeclaration.ShowEditDeclaration(declaration.DeclarationID) == System.Windows.Forms.DialogResult.OK)
            {
                GlobalEvents.RaiseCurrentPatientDataChanged();
                this.InitializePatient();
                this.raiseDataChanged();
            }
        }

        /// <summary>
        /// Requires a selected row; any error from the preview is caught and reported to the user.
        /// </summary>
        private void nfzHistoryButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.SelectedDeclaration == null)
                {
                    MpMessageBox.Show("Wybierz deklarację");
                    return;
                }
                NfzDeclarationPreview.ShowPreviewDialog(this.SelectedDeclaration);
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas wyświetlania historii rozliczania deklaracji");
            }
        }

        /// <summary>
        /// ControlsManager toggles the row-bound buttons according to the grid's selection. The add
        /// button is not in the list and keeps its state. Errors are only logged.
        /// </summary>
        private void declarationsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                ControlsManager.SetEnableControl((KryptonDataGridView)declarationsDataGridView, new Control[]
                {
					this.delDeclButton,
					this.nfzHistoryButton,
					this.editDeclButton,
					this.printDeclButton,
					this.setOutOfDateDeclButton
                });
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
            }
        }

        /// <summary>
        /// The declaration bound to the current row, or null when there is no current row.
        /// </summary>
        private Declaration SelectedDeclaration
        {
            get
            {
                if (((DataGridView)declarationsDataGridView).CurrentRow != null)
                {
                    return (Declaration)((DataGridView)declarationsDataGridView).CurrentRow.DataBoundItem;
                }
                return null;
            }
        }
    }
}
