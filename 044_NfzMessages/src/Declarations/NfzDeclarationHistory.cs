using System.Collections.Generic;
using renneMex.Icons;
using renneMex.Resources.Properties;
using AlneLin.Data;
using NfzMessages.Messages;

namespace NfzMessages.Declarations
{
    /// <summary>
    /// Mechanizm historii zgłoszeń deklaracji.
    /// Ściślej: trzyma cykl życia (historię) każdej deklaracji oraz
    /// informacje na temat zgłaszania jednostek rozliczeniowych
    /// </summary>
	public class NfzDeclarationHistory
	{
		int _declarationID;
		List<NfzDeclarationHistoryItem> _items;

		public int DeclarationId
		{
			get { return _declarationID; }
			set { _declarationID = value; }
		}

        /// <summary>
        /// Kolekcja stanów deklaracji (poszczególne zgłoszenia na przestrzeni miesiąca)
        /// </summary>
        public List<NfzDeclarationHistoryItem> Items
        {
            get { return _items; }
            set { _items = value; }
        }
	}
}
