/*
 * Edits the procedure list of a nurse commission print through one multiline text box. SetPrint
 * loads a PrintCommision into the box and keeps it in _commision, and SetChanges writes the box
 * text back to that object, so it needs SetPrint first. GetPrint builds a new PrintCommision from
 * the box, which GetPreview completes with the contract number and renders.
 */
using System;
using System.Windows.Controls;
using System.Windows.Documents;
using GabinetCustomPrints;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using renneMex.Controls;


namespace GabinetPrints.Forms
{
	/// <summary>
	/// Zlecenie wykonania procedur dla pielęgniarki
	/// </summary>
	public partial class CommisionMainControl : PrintBaseData
	{
		PrintCommision _commision;

		public CommisionMainControl ( )
		{
			InitializeComponent( );
		}

		public override string ValidateData( )
		{
			return string.Empty;
		}

		public override FlowDocument GetPreview( GabinetDAO.UIObjects.PrintSetting setting, string nfzContractCode )
		{
			PrintBase print = GetPrint( );
			// The cast holds because GetPrint here always returns a PrintCommision.
			PrintCommision newData = ( PrintCommision ) print;
			newData.NfzContractNumber = nfzContractCode;
				
			return GabonetPrintsManager.GeneratePreview ( newData, setting );
		}

		public override PrintBase GetPrint ( )
		{
			PrintCommision print = new PrintCommision();
			print.Procedurs = defaultTextBox1.Text;
			SetPrintPreviewObject( print );
			print.PrintName = "Zlecenie dla pielęgniarki";
			return print;
		}

		public override void SetChanges ( )
		{
			_commision.Procedurs = defaultTextBox1.Text;
		}

		public override void SetPrint ( PrintBase print )
		{
			_commision = (PrintCommision)print;
			defaultTextBox1.Text = _commision.Procedurs;
		}

		private void buttonSpecAny1_Click ( object sender, EventArgs e )
		{
			try
			{
				var p = this.GetCommisionHistory();
				if ( p != null )
				{
					// Joins entries with ", ", so box text "A" plus history "B" gives "A, B"; a
					// null history result leaves the box unchanged.
					if ( !string.IsNullOrEmpty ( defaultTextBox1.Text ) )
						defaultTextBox1.Text += ", ";
					
					defaultTextBox1.Text += p;
				}
			}
			catch ( Exception ex )
			{
				// Errors are reported with a message instead of leaving the click handler.
				ControlsManager.CatchException( ex, "Błąd podczas dodawania zlecenia" );
			}
		}
	}
}
