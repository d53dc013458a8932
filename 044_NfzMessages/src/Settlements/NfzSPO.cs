/*
 * Carries two optional integer scores, Barthet and Glasgow, each staying null until a value is
 * set.
 */
namespace NfzMessages.Settlements
{
    public class NfzSPO
    {
        private int? _barthet;
        private int? _glasgow;

        public int? Barthet
        {
            get { return _barthet; }
            set { _barthet = value; }
        }
        public int? Glasgow
        {
            get { return _glasgow; }
            set { _glasgow = value; }
        }
    }
}
