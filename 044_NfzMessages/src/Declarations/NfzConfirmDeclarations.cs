/*
 * Groups confirmation entries of one declaration type and keeps a separate message-level error
 * field alongside them.
 */
using System.Collections.Generic;
using NfzMessages.Messages;

namespace NfzMessages.Declarations
{
	public class NfzConfirmDeclarations
	{
		NfzMessageError _messageError;
		NfzDeclarationBase.NfzDeclarationType _declarationsType;
		/// <summary>
		/// Not created here, so it stays null until a list is assigned.
		/// </summary>
		List<NfzConfirmDeclaration> _declarations;

		public NfzMessageError MessageError
		{
			get { return _messageError; }
			set { _messageError = value; }
		}

		public NfzDeclarationBase.NfzDeclarationType DeclarationsType
		{
			get { return _declarationsType; }
			set { _declarationsType = value; }
		}

		public List<NfzConfirmDeclaration> Declarations
		{
			get { return _declarations; }
			set { _declarations = value; }
		}
	}
}
