/*
 * Dialog that asks for the provider type of a referral and writes the chosen code to the database.
 * ShowAddEditDialog creates the form, attaches the referral and fills the combo box before showing
 * it. On OK, the selected description is mapped back to its code through MedTypes, stored on the
 * referral object and saved by TryUpdateRefferal, whose outcome sets the dialog result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelteTix;
using NfzMessages;
using NfzMessages.Interfaces;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using System.Data.Objects;

namespace NfzSwiad_Common
{
    public partial class UpdateReferral : BaseDialog
    {
        /// <summary>
        /// Maps the provider-type codes stored in the database to the descriptions shown to the
        /// user. The combo box lists only the values.
        /// </summary>
        public static readonly Dictionary<string, string> MedTypes = new Dictionary<string, string>
        {
            {"PL", "podmiot leczniczy"},
            {"PR", "praktyka zawodowa"},
            {"OF", "osoba fizyczna inna niż PL, PR"}
        };

        public UpdateReferral()
            : base()
        {
            InitializeComponent();
        }

        public static DialogResult ShowAddEditDialog(NfzMessages.Patients.NfzReferral referral)
        {
            try
            {
                // The using block disposes the form after ShowDialog returns.
                using (var form = new UpdateReferral())
                {
                    // Referral must be set before the dialog is shown, because okButton_Click
                    // writes to it.
                    form.Referral = referral;
                    form.loadData();
                    return form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any exception during setup or display is reported and the dialog result becomes
                // Abort.
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas dodawania nowej pozycji rozliczeniowej");
                return DialogResult.Abort;
            }
        }

        private void loadData()
        {
            this.typeComboBox.DataSource = MedTypes.Values.ToList();
        }

        public NfzMessages.Patients.NfzReferral Referral { get; set; }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Maps the shown description back to its code. For example, selecting "praktyka
            // zawodowa" stores "PR". If the text matches no description, First throws
            // InvalidOperationException.
            Referral.OtherInstituteMedType = MedTypes.First(mt => mt.Value == typeComboBox.Text).Key;

            // The dialog closes with Abort when the update fails, otherwise with OK.
            bool updated = TryUpdateRefferal(Referral);

            this.DialogResult = updated ? DialogResult.OK : DialogResult.Abort;
            this.Close();
        }

        private bool TryUpdateRefferal(NfzMessages.Patients.NfzReferral referral)
        {
            try
            {
                bool result = false;

                using (var dc = NfzContextManager.GetContext())
                {
                    var inst = dc.other_institution.FirstOrDefault(i => i.id == referral.InstId);

                    // The institution's type is filled in only when it is still empty. An existing
                    // value is never overwritten.
                    if (inst != null && String.IsNullOrEmpty(inst.med_type))
                    {
                        inst.med_type = referral.OtherInstituteMedType;
                    }

                    var refer = dc.referral.FirstOrDefault(r => r.id == referral.ReferralId);

                    if (refer != null)
                    {
                        // The referral row always receives the code in encrypted form, unlike the
                        // institution row.
                        refer.med_type = NfzContextManager.Encrypt(referral.OtherInstituteMedType);
                    }

                    // The result is true even when neither record was found. Only an exception,
                    // including one from SaveChanges, produces false.
                    result = true;

                    dc.SaveChanges();
                }

                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return false;
            }
        }
    }
}
