/*
 * A WPF user control whose flowDocument holds a printable form with two authorisation sections.
 * The eight-argument setAuthorisation fills the first section and hides docCanvas, which holds the
 * second. The twelve-argument overload calls it first, then fills the fields ending in Doc and
 * makes docCanvas visible. Document returns the same flowDocument whichever overload filled it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace GabinetModule.UI.Controls.Prints.Authorisations {
    /// <summary>
    /// Interaction logic for AuthorisationInf.xaml
    /// </summary>
    public partial class AuthorisationInf : UserControl {
        public AuthorisationInf() {
            InitializeComponent();
        }

        public void setAuthorisation(string date, string patientName, string patientPesel, string patientAddress, bool agreed, string personName, string personPesel, string personAddress,
            bool agreedDoc, string personNameDoc, string personPeselDoc, string personAddressDoc) {
            // This call must come first: it sets docCanvas to Hidden, and the end of this method
            // makes it visible again. In the reverse order the second section would stay hidden.
            setAuthorisation(date, patientName, patientPesel, patientAddress, agreed, personName, personPesel, personAddress);

            // The second section repeats the same date and patient data; only the authorised
            // person and the agree choice come from separate arguments.
            this.dateDoc.Text = date;
            this.patientNameDoc.Text = patientName;
            this.patientPeselDoc.Text = patientPesel;
            this.patientAddressDoc.Text = patientAddress;

            // The marking matches the first section: "X" for the chosen answer, a space for the
            // other, and empty person fields when not agreed.
            if (agreedDoc) {
                agreeLabelDoc.Text = "X";
                nagreeLabelDoc.Text = " ";
                this.personNameDoc.Text = personNameDoc;
                this.personPeselDoc.Text = personPeselDoc;
                this.personAddressDoc.Text = personAddressDoc;
            } else {
                agreeLabelDoc.Text = " ";
                nagreeLabelDoc.Text = "X";
                this.personNameDoc.Text = String.Empty;
                this.personPeselDoc.Text = String.Empty;
                this.personAddressDoc.Text = String.Empty;
            }
            this.docCanvas.Visibility = Visibility.Visible;
        }
        public void setAuthorisation(string date, string patientName, string patientPesel, string patientAddress, bool agreed, string personName, string personPesel, string personAddress) {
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
            } else {
                agreeLabel.Text = " ";
                nagreeLabel.Text = "X";
                this.personName.Text = String.Empty;
                this.personPesel.Text = String.Empty;
                this.personAddress.Text = String.Empty;
            }
            // Hidden, unlike Collapsed, keeps docCanvas's space in the layout. The form keeps the
            // same layout whether or not the second section is shown.
            this.docCanvas.Visibility = Visibility.Hidden;
        }

        public System.Windows.Documents.FlowDocument Document {
            get {
                return this.flowDocument;
            }
        }
    }
}
