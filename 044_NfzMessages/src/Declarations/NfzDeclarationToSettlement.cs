/*
 * Holds a single declaration identifier as a settable property, with no logic of its own.
 */
namespace NfzMessages.Declarations
{
    public class NfzDeclarationToSettlement
    {
        private int _declarationID;

        public int DeclarationId
        {
            get { return _declarationID; }
            set { _declarationID = value; }
        }
    }
}
