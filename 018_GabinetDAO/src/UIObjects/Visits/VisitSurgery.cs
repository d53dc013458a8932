/*
 * Holds one visit surgery entry: id, current text, original text and timestamp. OrgTextEncrypted
 * is the loading path: its setter decrypts the value and writes it to both OrgText and Text, so
 * the text starts equal to the original. Its getter returns the stored decrypted OrgText, not an
 * encrypted value.
 */
namespace GabinetDAO.UIObjects.Visits
{
    public class VisitSurgery
    {
        #region Properity
        private string _orgText;
        private string _text;
        private byte[] _timestamp;
        private int _visitSurgeryID;

        public int VisitSurgeryID
        {
            get { return _visitSurgeryID; }
            set { _visitSurgeryID = value; }
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        public string OrgText
        {
            get { return _orgText; }
            set { _orgText = value; }
        }

        public string OrgTextEncrypted
        {
            get { return _orgText; }
            set
            {
                Text = OrgText = ContextManager.DecryptString(value);
            }
        }
        public byte[] Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        #endregion Properity
    }
}
