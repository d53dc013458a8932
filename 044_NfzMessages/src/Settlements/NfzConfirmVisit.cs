/*
 * Groups one visit's confirmation errors and positions under a visit id. VisitStatusImage reduces
 * the error list to one icon for the most severe problem type present.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using NfzMessages.Messages;
using renneMex.Icons;
using renneMex.Resources.Properties;

namespace NfzMessages.Settlements
{
	public class NfzConfirmVisit
	{
		private int _visitID;
		private List<NfzMessageError> _errors;
		private List<NfzConfirmPosition> _positions;

		public int VisitId
		{
			get { return _visitID; }
			set { _visitID = value; }
		}

		public List<NfzMessageError> Errors
		{
			get { return _errors; }
			set { _errors = value; }
		}

		public Image VisitStatusImage
		{
			get
			{
				// Precedence runs: an empty list gives the check icon, then any Error gives the
				// error icon even if warnings exist, then Warning, then Information. Any other
				// problem types give the empty image. The list must not be null, or reading Count
				// throws NullReferenceException.
				if (_errors.Count == 0) return MPIcons.Symbol_Check16_16;
				if (_errors.Any(e => e.ProblemType == NfzMessageError.ProblemTypes.Error)) return MPIcons.Symbol_Error_16;
				if (_errors.Any(e => e.ProblemType == NfzMessageError.ProblemTypes.Warning)) return MPIcons.Symbol_Warning_16;
				if (_errors.Any(e => e.ProblemType == NfzMessageError.ProblemTypes.Information)) return MPIcons.Symbol_Information_16;
				return Resources.empty;
			}
		}

		public List<NfzConfirmPosition> Positions
		{
			get { return _positions; }
			set { _positions = value; }
		}
		public int ConfirmationId { get; set; }
		public int? MessageId { get; set; }
	}
}
