/*
 * Collects two answers, whether severe hypoglycemia occurred (yes/no pair) and a three-way
 * foot-exam result, and copies them into the shared DiabData object. ValidateData blocks progress
 * with an error dialog until each group has a checked option, and only then writes S15Hipo and
 * S15Feets. Picking "not performed" shows the guideline help by simulating a click on the help
 * button.
 */
using System;
using System.Windows.Forms;
using renneMex.Controls.Controls;
using GabinetDAO.UIObjects.Calculators;
using ComponentFactory.Krypton.Toolkit;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
	public partial class DStep15 : CustomCalculatorsControl
	{
		public DStep15()
		{
			InitializeComponent();
		}

		private void defaultRadioButton5_CheckedChanged( object sender, EventArgs e )
		{

		}

		private void defaultButton2_Click( object sender, EventArgs e )
		{
			using ( HelpMessageBox msg = new HelpMessageBox() )
			{
				string message = "Według wytycznych PTD: badanie stóp należy przeprowadzać w czasie każdej wizyty w celu zapobiegania zespołowi stopy cukrzycowej i amputacji.";

				msg.ShowHelpDialog( message );
			}
		}

		public override bool ValidateData()
		{
			if ( !defaultRadioButton1.Checked && !defaultRadioButton2.Checked )
			{
				using ( HelpMessageBox msg = new HelpMessageBox() )
				{
					msg.ShowErrorDialog( "Należy uzupełnić wszystkie dane." );
				}
				return false;
			}

			// "nie wykonano" counts as an answer, so any one of the three options passes.
			if ( !defaultRadioButton5.Checked && !defaultRadioButton6.Checked && !defaultRadioButton3.Checked)
			{
				using ( HelpMessageBox msg = new HelpMessageBox() )
				{
					msg.ShowErrorDialog( "Należy uzupełnić wszystkie dane." );
				}
				return false;
			}

			// Data must hold a DiabData, or this cast throws.
			DiabData data = (DiabData)Data;
			{ 
				// Stored as a bool, so "nie" checked gives false.
				data.S15Hipo = defaultRadioButton1.Checked;

				// S15Feets takes the text of whichever foot-exam option is chosen.
				if ( defaultRadioButton5.Checked )
				{
					data.S15Feets = defaultRadioButton5.Text;
				}
				if ( defaultRadioButton6.Checked )
				{
					data.S15Feets = defaultRadioButton6.Text;
				}
				if ( defaultRadioButton3.Checked )
				{
					data.S15Feets = defaultRadioButton3.Text;
				}
			}
			return true;
		}

		private void defaultRadioButton3_CheckedChanged( object sender, EventArgs e )
		{
			// CheckedChanged also fires on unchecking, so help shows only when this option becomes
			// selected.
			if(defaultRadioButton3.Checked)
				defaultButton2.PerformClick();
		}
	}
}
