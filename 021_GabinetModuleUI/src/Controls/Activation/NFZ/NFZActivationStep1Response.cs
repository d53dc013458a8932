/*
 * User control shown after the first activation step; its button opens the step-two dialog modally
 * and closes the form hosting this control once that dialog returns OK.
 */
using System;
using System.Windows.Forms;
using GabinetModule.UI.Dialogs.Activation.NFZ;


namespace GabinetModule.UI.Controls.Activation.NFZ
{
	public partial class NFZActivationStep1Response : UserControl
	{
		public NFZActivationStep1Response()
		{
			InitializeComponent();
		}

		private void defaultButton1_Click(object sender, EventArgs e)
		{
            using (NFZActivationStep2 nfz2 = new NFZActivationStep2())
            {
                DialogResult res = nfz2.ShowDialog();
                // Any other dialog result leaves the hosting form open.
                if (res == DialogResult.OK)
                {
					ParentForm.Close();
                }
            }
		}
	}
}
