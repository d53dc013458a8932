/*
 * Builds the licence-choice step of activation from the shared ActivationInfo, with one control
 * per listed licence. When one licence is checked, the step unchecks the other licences of the
 * same server module. ShowOnlyActive filters which controls are visible. ValidateData returns
 * false to keep the user on this step when nothing is chosen or when SendUserData reports an
 * error.
 */
#region

using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PluginBase;

#endregion

namespace LorveZo.Activation
{
    public partial class Step2a : StepBase
    {
        private readonly ActivationInfo activationInfo;

        public Step2a(ActivationInfo activationInfo)
        {
            InitializeComponent();
            _title = "Wybór licencji";
            this.activationInfo = activationInfo;
        }

        /// <summary>
        /// Rebuilds the panel from the current ChosenLicences on every call, so changes made in
        /// earlier steps appear here; _initialized is cleared afterwards.
        /// </summary>
        protected override void init()
        {
            loadLicences();
            _initialized = false;
        }

        private void loadLicences()
        {
            // Clearing first stops repeated loads from duplicating controls. The shared list is
            // sorted in place, so the controls follow the sorted order and ActivationInfo keeps
            // that order too.
            flowLayoutPanel1.Controls.Clear();
            activationInfo.ChosenLicences.Sort();

            var count = 0;
            // Counts distinct modules among non-choosable licences whose module does not exist:
            // licences on modules 5, 5 and 7 leave 5 and 7 in the list and count at 2.
            var checkedModules = new List<int>();
            foreach (var licence in activationInfo.ChosenLicences)
            {
                if (!licence.IsChoosable && licence.InvalidReason == InvalidReasonEnum.ModuleNotExists &&
                    !checkedModules.Contains(licence.ModuleId))
                {
                    count++;
                    checkedModules.Add(licence.ModuleId);
                }
            }

            // The install-modules notice is added before any licence control, so it sits first in
            // the flow panel.
            if (count > 0)
            {
                InstallNewModulesControl moduleNC = new InstallNewModulesControl(count);
                flowLayoutPanel1.Controls.Add(moduleNC);
            }

            foreach (var licence in activationInfo.ChosenLicences)
            {
                // ModuleIds 1 and 2 are tested before BookModuleIds, so they always get their own
                // control types; a licence matching none of the three gets no control in the
                // panel.
                if (licence.ModuleId == 1)
                {
                    var controlPrin = new PrenLicenseControl(licence);
                    // All three control types share this handler, which keeps each server module's
                    // choice exclusive.
                    controlPrin.LicenceChanged += prenLicence_LicenceChanged;
                    flowLayoutPanel1.Controls.Add(controlPrin);

                    continue;
                }

                if (licence.ModuleId == 2)
                {
                    var controlMeds = new MedsLicenseControl(licence);
                    controlMeds.LicenceChanged += prenLicence_LicenceChanged;
                    flowLayoutPanel1.Controls.Add(controlMeds);

                    continue;
                }

                if (AssemblySettings.BookModuleIds.Contains(licence.ModuleId))
                {
                    var controlBook = new BookLicenseControl(licence);
                    controlBook.LicenceChanged += prenLicence_LicenceChanged;
                    flowLayoutPanel1.Controls.Add(controlBook);

                    continue;
                }
            }
        }

        /// <summary>
        /// Write-only. True hides the three licence control types whose IsChoosable is false, and
        /// false shows them all; other controls, such as the install-modules notice, keep their
        /// visibility.
        /// </summary>
        public bool ShowOnlyActive
        {
            set
            {
                foreach (var control in flowLayoutPanel1.Controls)
                {
                    if (control is PrenLicenseControl)
                    {
                        if (value)
                        {
                            if ((control as PrenLicenseControl).IsChoosable)
                            {
                                ((Control)control).Visible = true;
                            }
                            else
                            {
                                ((Control)control).Visible = false;
                            }
                        }
                        else
                        {
                            ((Control)control).Visible = true;
                        }
                        continue;
                    }

                    if (control is MedsLicenseControl)
                    {
                        if (value)
                        {
                            if ((control as MedsLicenseControl).IsChoosable)
                            {
                                ((Control)control).Visible = true;
                            }
                            else
                            {
                                ((Control)control).Visible = false;
                            }
                        }
                        else
                        {
                            ((Control)control).Visible = true;
                        }
                        continue;
                    }

                    if (control is BookLicenseControl)
                    {
                        if (value)
                        {
                            if ((control as BookLicenseControl).IsChoosable)
                            {
                                ((Control)control).Visible = true;
                            }
                            else
                            {
                                ((Control)control).Visible = false;
                            }
                        }
                        else
                        {
                            ((Control)control).Visible = true;
                        }
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// Works like a radio group per ServerModuleId: checking licence 10 of server module 3
        /// unchecks every other listed licence of module 3 and leaves other modules alone;
        /// unchecking changes nothing else.
        /// </summary>
        private void prenLicence_LicenceChanged(ILicenceKeeper sender, bool isChecked)
        {
            if (isChecked)
            {
                foreach (ILicenceKeeper licenceControl in flowLayoutPanel1.Controls.OfType<ILicenceKeeper>())
                {
                    if (licenceControl.GetActivationLicence().ServerModuleId ==
                        sender.GetActivationLicence().ServerModuleId &&
                        licenceControl.GetActivationLicence().LicenceId != sender.GetActivationLicence().LicenceId)
                    {
                        licenceControl.SetCheckedState(false);
                    }
                }
            }
        }

        public override bool ValidateData()
        {
            // The selection comes from the IsChecked flags on ActivationInfo.ChosenLicences, not
            // from the panel controls.
            List<ActivationLicence> chosenLicences = new List<ActivationLicence>(activationInfo.ChosenLicences.Where(p => p.IsChecked));
            if (chosenLicences.Count == 0)
            {
                // With nothing chosen the method always returns false; answering Yes also sets
                // CancelActivation.
                if (renneMex.Controls.Dialogs.MpMessageBox.Show(
                    "Nie wybrano żadnej licencji. Czy chcesz anulować proces aktywacji?", "Uwaga",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    activationInfo.CancelActivation = true;
                    return false;
                }
                return false;
            }
            
            CommonModule.SUpdateUserRegC tcUser = new CommonModule.SUpdateUserRegC
            {
                szCdKey = activationInfo.CdKey,
                szName = activationInfo.Name,
                szSurname = activationInfo.Surname,
                szPhone = activationInfo.TelNumber,
                szCity = activationInfo.City,
                szEmail = activationInfo.Email,
                szPostalCode = activationInfo.Postcode,
                szCountry = activationInfo.Country,
                szSubscritionNumber = activationInfo.PrenCode,
                szStreet = activationInfo.Street,
                szStreetNumber = activationInfo.HouseNumber,
                szIdent = "123456789"
            };

            // Any exception while reading the profile store is swallowed, and szGuid is then left
            // unassigned.
            try
            {
                if (ProfilesStore.GetProfilesStore() != null)
                {
                    tcUser.szGuid = ProfilesStore.GetProfilesStore().Guid;
                }
            }
            catch { }


            // Parallel arrays with one slot per chosen licence. LicenceId 34 gives licences 34 and
            // items 0, while LicenceId 0 with ServerModuleId 12 gives licences 0 and items 12.
            // items carries the module only when there is no licence id.
            int[] arrLicences = new int[chosenLicences.Count];
            int[] arrModules = new int[chosenLicences.Count];
            for (int i = 0; i < chosenLicences.Count; i++)
            {
                arrLicences[i] = chosenLicences[i].LicenceId;
                if (chosenLicences[i].LicenceId == 0)
                    arrModules[i] = chosenLicences[i].ServerModuleId;
                else
                    arrModules[i] = 0;
            }
            tcUser.licences = arrLicences;
            tcUser.items = arrModules;

            ErrorLogger.SUpdateErr eErr = new ErrorLogger.SUpdateErr();

            // SendUserData takes tcUser and eErr by ref and reports its outcome in eErr.eKind. Any
            // kind other than UERR_KIND_OK shows the error text and keeps the user on this step.
            CommonModule.NativeCommonMethods.SendUserData(ref tcUser, ref eErr);

            if (eErr.eKind != ErrorLogger.EUpdateErrKnd.UERR_KIND_OK)
            {
                renneMex.Controls.Dialogs.MpMessageBox.Show(CommonModule.NativeCommonMethods.GetUpdateErrorString(ref eErr), "renneMex",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
    }
}
