/*
 * Edits the printout for the referring doctor: a description, a recommendation chosen from two
 * fixed phrases, and detailed recommendations. SetPrint loads a stored print into the controls and
 * keeps it in _infForDoctor, and SetChanges writes edits back to it. GetPrint builds a new print
 * from the controls, which GetPreview renders with the contract code.
 */
using System;
using System.Linq;
using System.Windows.Documents;
using GabinetCustomPrints;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;

namespace GabinetPrints.Forms
{
	/// <summary>
	/// Informacja dla lekarza kierującego
	/// </summary>
	public partial class InformationForDoctor: PrintBaseData
	{

		public InformationForDoctor()
		{
			InitializeComponent();
			// Starts on the first phrase so a new print always has a recommendation.
			recComboBox.SelectedIndex = 0;
		}

		public override string ValidateData()
		{
			return string.Empty;
		}

		public override FlowDocument GetPreview(PrintSetting setting, string nfzContractCode)
		{
			try
			{
				var p = GetPrint();

				if (p == null)
					return null;

				var r = (PrintInformationForDoctor)p;
				r.NfzContractNumber = nfzContractCode;

				// Only the first generated document is shown; an empty result throws and is caught
				// below, returning null.
				return GabonetPrintsManager.GeneratePreview(r, setting).First();
			}
			catch (Exception e)
			{
				SelteTix.SelteTix.LogError(e, "Error in DirectionHospital.GetPreview()");
				return null;
			}
		}


		public override PrintBase GetPrint()
		{
			var pr = new PrintInformationForDoctor();

			pr.PrintName = "Informacja dla lekarza kierującego";
			SetPrintPreviewObject(pr);
			
			pr.RecomendationDetails = recomendationDetailsTextBox.Text;
			// With no selection, the stored value is used, so SetPrint must have run first.
			pr.Recomendation = recComboBox.SelectedItem != null ? recComboBox.SelectedItem.ToString() : _infForDoctor.Recomendation;
			pr.Description = descriptionTextBox.Text;
			return pr;
		}



		public override void SetPrint(PrintBase print)
		{
			_infForDoctor = (PrintInformationForDoctor)print;
			recomendationDetailsTextBox.Text = _infForDoctor.RecomendationDetails;
			recComboBox.SelectedItem = _infForDoctor.Recomendation;
			descriptionTextBox.Text = _infForDoctor.Description;
		}

		public override void SetChanges()
		{
			_infForDoctor.RecomendationDetails = recomendationDetailsTextBox.Text;
			// No selection leaves the stored recommendation unchanged.
			if (recComboBox.SelectedItem != null)
				_infForDoctor.Recomendation = recComboBox.SelectedItem.ToString();
			_infForDoctor.Description = descriptionTextBox.Text;
		}





	}
}
