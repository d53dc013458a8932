/*
 * A WPF user control whose flowDocument holds a printable authorisation form. Callers fill it with
 * setAuthorisation and then read the filled form through Document.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace GabinetModule.UI.Controls.Prints.Authorisations {
    /// <summary>
    /// Interaction logic for AuthorisationDoc.xaml
    /// </summary>
    public partial class AuthorisationDoc : UserControl {
        public AuthorisationDoc() {
            InitializeComponent();
        }

        public void setAuthorisation(string date, string patientName, string patientPesel, string patientAddress, bool agreed, string personName, string personPesel, string personAddress) {
            this.date.Text = date;
            this.patientName.Text = patientName;
            this.patientPesel.Text = patientPesel;
            this.patientAddress.Text = patientAddress;

            // The chosen answer gets "X" and the other a single space. When not agreed, the person
            // fields are emptied, so text from an earlier call on the same control does not
            // remain.
            if(agreed) {
                agreeLabel.Text = "X";
                nagreeLabel.Text = " ";
                this.personName.Text = personName;
                this.personPesel.Text = personPesel;
                this.personAddress.Text = personAddress;
            } else {
                agreeLabel.Text = " ";
                nagreeLabel.Text = "X";
                this.personName.Text = String.Empty;
                this.personPesel.Text = String.Empty;
                this.personAddress.Text = String.Empty;
            }
        }
        public System.Windows.Documents.FlowDocument Document {
            get {
                return this.flowDocument;
            }
        }
    }
}
