/*
 * Step control that takes the activation code sent by email and turns it into a SEND_CODE license
 * request. ValidateData checks that the code box is not blank and marks it through the error
 * provider. Reading Lrm rebuilds the request from the text currently in the box, so the caller
 * gets the code as typed at that moment.
 */
using System;

namespace GabinetModule.UI.Controls.Activation.NFZ {
	using System.Xml.Linq;
	using System.Windows.Forms;
	using GabinetDAO.DataManagers.LicenseManagers;

    public partial class NFZActivationStep2SendCode : UserControl {

        public NFZActivationStep2SendCode()
        {
            InitializeComponent();
        }

		LicenseRequestManager lrm;
		/// <summary>
		/// Each read calls getXML first, so a manager assigned through the setter is replaced by a
		/// freshly built one.
		/// </summary>
		public LicenseRequestManager Lrm
		{
			get
			{
				getXML();
				return lrm;
			}
			set
			{
				lrm = value;
			}
		}
		
		#region StepControl methods
		public bool ValidateData()
		{
			return validateIdInstNfz();
		}
		#endregion

		#region Validate - Fill lrm
		private bool validateIdInstNfz() {
            // Trim makes a box holding only spaces count as empty.
            if (confKeyTB.Text.Trim().Length == 0) {
                errorProvider1.SetError(confKeyTB, "Kod aktywujący jest wymagany");
                return false;
            }
            // Setting an empty message removes the error icon left by an earlier failed check.
            errorProvider1.SetError(confKeyTB, String.Empty);
            return true;
		}

		public XDocument getXML() {
			// Replaces lrm on every call, sending the trimmed code with the current profile's
			// Guid.
			lrm = new LicenseRequestManager(LicenseRequestManager.RquestType.SEND_CODE);
			lrm.addAttribute("code", confKeyTB.Text.Trim());
			lrm.addAttribute("empGuid", PluginBase.ProfilesStore.GetProfilesStore().Guid);
			return lrm.getRequest();
		}

		#endregion

    }
}
