/*
 * Holds POZ data for a settlement: an environmental care flag, a Barthel value and survey, a
 * classification flag with an end date, and a list of survey results. Every member is a plain
 * accessor. BarthelValue and BarthelSurvey share one field note but are not linked, and
 * ClassifiedTo is independent of Classified.
 */
using AlneLin.Data;
using GabinetDB;
using GabinetObjects.Dictionaries;

namespace NfzMessages.Settlements
{
	public class NfzPOZ
	{
		// 7/MA9
		private bool _envCare;
		// 7/MA35
		private int? _barthelValue;

		// 7/MA35
		private NfzBarthelResult _barthelSurvey;

		// 7/MA36
		private bool _classified;

		// 7/MA37
		private System.DateTime? _classifiedTo;

		/// <summary>
		/// Not created here; SurveyResults stays null until a list is assigned.
		/// </summary>
		private AddRemoveList<SurveyResult> _surveyResults;

		public int? BarthelValue
		{
			get { return this._barthelValue; }
			set { this._barthelValue = value; }
		}

		public bool Classified
		{
			get { return this._classified; }
			set { this._classified = value; }
		}

		public System.DateTime? ClassifiedTo
		{
			get { return this._classifiedTo; }
			set { this._classifiedTo = value; }
		}

		public AddRemoveList<SurveyResult> SurveyResults
		{
			get { return _surveyResults; }
			set { _surveyResults = value; }
		}

		public bool EnvCare
		{
			get { return _envCare; }
			set { _envCare = value; }
		}

		public NfzBarthelResult BarthelSurvey
		{
			get { return _barthelSurvey; }
			set { _barthelSurvey = value; }
		}
	}
}
