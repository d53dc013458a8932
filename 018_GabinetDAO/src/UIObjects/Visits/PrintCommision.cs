/*
 * Tracks a commission print's procedures text and reports through IsChanged whether it differs
 * from the value it was loaded with.
 */
using GabinetCustomPrints;

namespace GabinetDAO.UIObjects.Visits
{
    public class PrintCommision : PrintBase
    {
        private int _commisionId;

        public int CommisionId
        {
            get { return _commisionId; }
            set { _commisionId = value; }
        }

        private string _procedures = null;

        public string Procedurs
        {
            get { return _procedures; }
            set { _procedures = value; }
        }

        private string _proceduresOriginal = null;

        public string ProceduresOriginal
        {
            get { return _proceduresOriginal; }
            // Sets both the baseline and the current text, so right after loading nothing counts
            // as changed.
            set { _proceduresOriginal = _procedures = value; }
        }

        private bool isChanged
        {
            get
            {
                // A negative CommisionId always counts as changed. From 0 upward the texts are
                // compared, so loading "X" and editing it to "Y" gives true.
                if (CommisionId < 0)
                {
                    return true;
                }
                else
                {
                    return ProceduresOriginal != Procedurs;
                }
               

            }
        }



        public override bool IsChanged()
        {
            return isChanged;
        }
    }
}
