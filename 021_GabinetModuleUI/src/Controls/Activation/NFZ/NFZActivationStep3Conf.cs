/*
 * Final activation step that shows seat and provider-code usage counts taken from the license.
 */
using System;
using System.Windows.Forms;

namespace GabinetModule.UI.Controls.Activation.NFZ
{
	public partial class NFZActivationStep3Conf : UserControl
	{
		public NFZActivationStep3Conf()
		{
			InitializeComponent();
		}

		public void setLicenseCounts(int totalCount, int availCount, int totalIDCount, int availIDCount)
		{
			// Zero totals for both seats and provider codes are treated as a trial license, so one
			// message is shown and the other labels are blanked.
			if (totalCount == 0 && totalIDCount == 0)
			{
				defaultLabel1.Text = "Licencja testowa(30 dni)";
				defaultLabel2.Text = String.Empty;
				defaultLabel3.Text = String.Empty;
				defaultLabel4.Text = String.Empty;
				return;
			}
			defaultLabel1.Text = "Ilość stanowisk: " + totalCount;
			// Used count is total minus available; for example, totalCount 10 and availCount 6
			// shows 4.
			defaultLabel2.Text = "Wykorzystano: " + (totalCount - availCount);
			defaultLabel3.Text = "Liczba Kodów Świadczeniodawcy: " + totalIDCount;
			defaultLabel4.Text = "Wykorzystano: " + (totalIDCount - availIDCount);
		}
	}
}
