/*
 * Fills a printable authorization form from plain values and exposes its FlowDocument. The agreed
 * flag picks which of the two boxes gets the "X" and whether the person fields are filled or
 * cleared.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace GabinetModule.UI.Controls.Prints.Authorisations
{
    /// <summary>
    /// Interaction logic for AuthorizationDead.xaml
    /// </summary>
    public partial class AuthorizationDead : UserControl
    {
        public AuthorizationDead()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes every field on each call, so calling it again leaves nothing from an earlier
        /// call. When agreed is false, the person arguments are ignored.
        /// </summary>
        public void setAuthorisation(string date, string patientName, string patientPesel, string patientAddress, bool agreed, string personName, string personPesel, string personAddress)
        {
            this.date.Text = date;
            this.patientName.Text = patientName;
            this.patientPesel.Text = patientPesel;
            this.patientAddress.Text = patientAddress;
            if (agreed) {
                agreeLabel.Text = "X";
                nagreeLabel.Text = " ";
                this.personName.Text = personName;
                this.personPesel.Text = personPesel;
                this.personAddress.Text = personAddress;
            } else
            {
                // Blank the person fields so a refusal never shows a person's details.
                agreeLabel.Text = " ";
                nagreeLabel.Text = "X";
                this.personName.Text = String.Empty;
                this.personPesel.Text = String.Empty;
                this.personAddress.Text = String.Empty;
            }
        }

        public FlowDocument Document
        {
            get { return flowDocument; }
        }
    }
}
