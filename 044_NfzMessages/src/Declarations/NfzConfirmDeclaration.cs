/*
 * Holds one confirmation entry for a declaration from a returned message. It stores the ids, the
 * fund's generation date, the time the message was added, an ignore flag and an optional error.
 * The three display properties derive an icon, a code and a description from that error, and treat
 * a null error as success.
 */
using System;
using System.Drawing;
using renneMex.Icons;
using renneMex.Resources.Properties;
using NfzMessages.Declarations;
using NfzMessages.Messages;

namespace NfzMessages.Declarations
{
	  public class NfzConfirmDeclaration
	  {
			  NfzMessageError _error;
        DateTime _nfzGenDate;
        DateTime _messageAdditionDate;
        bool _ignored;

			  int _declarationID;
					  long _declarationConfirmID;

					  /// <summary>
					  /// A null value means the entry carried no problem, and ProblemTypeImage,
					  /// ProblemCode and ProblemDescription each check for that first.
					  /// </summary>
					  public NfzMessageError Error
					  {
						  get { return _error; }
						  set { _error = value; }
					  }

					  public int DeclarationId
					  {
						  get { return _declarationID; }
						  set { _declarationID = value; }
					  }
	  
			  public DateTime NfzGenDate
			  {
				  get { return _nfzGenDate; }
				  set { _nfzGenDate = value; }
			  }

			  /// <summary>
			  /// Uses the current culture's short date pattern, so the text differs between
			  /// machines.
			  /// </summary>
			  public string NfzGenDateText
			  {
					  get { return _nfzGenDate.ToShortDateString(); }
					  set { }
			  }

			  public DateTime MessageAdditionDate
			  {
				  get { return _messageAdditionDate; }
				  set { _messageAdditionDate = value; }
			  }

					  public long DeclarationConfirmId
					  {
						  get { return _declarationConfirmID; }
						  set { _declarationConfirmID = value; }
					  }
			  /// <summary>
			  /// A null Error gives the check mark. Otherwise Error, Warning and Information each
			  /// pick their 16-pixel icon, and any other ProblemType throws
			  /// ArgumentOutOfRangeException.
			  /// </summary>
			  public Image ProblemTypeImage
			  {
				  get
				  {
                      if (Error == null) return Resources.Symbol_Check;
					  switch (Error.ProblemType)
					  {
						  case NfzMessageError.ProblemTypes.Error:
							  return MPIcons.Symbol_Error_16;
						  case NfzMessageError.ProblemTypes.Warning:
							  return MPIcons.Symbol_Warning_16;
						  case NfzMessageError.ProblemTypes.Information:
							  return MPIcons.Symbol_Information_16;
						  default:
							  throw new ArgumentOutOfRangeException();
					  }
				  }
				  set { }
			  }

			  /// <summary>
			  /// Returns an empty string, not null, when Error is null.
			  /// </summary>
			  public string ProblemCode
			  {
				  get
				  {
                      if (Error != null) return Error.Code;
                      return string.Empty;
				  }
				  set { }
			  }

			  public string ProblemDescription
			  {
				  get
				  {
                      if (Error != null) return Error.Description;
					  return string.Empty;
				  }
				  set { }
			  }

			  public bool Ignored
			  {
				  get { return _ignored; }
				  set { _ignored = value; }
			  }
	  }
}
