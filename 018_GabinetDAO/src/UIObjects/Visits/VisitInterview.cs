/*
 * Holds a visit interview text together with its loaded baseline text and a timestamp.
 */
namespace GabinetDAO.UIObjects.Visits
{
    public class VisitInterview
    {
        private string _orgText;
        private string _text;
        private byte[] _timestamp;
        private int _visitInterviewID;

        public int VisitInterviewID
        {
            get { return _visitInterviewID; }
            set { _visitInterviewID = value; }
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

        /// <summary>
        /// Setting it stores the result of ContextManager.DecryptString as OrgText and copies it
        /// into Text, so the two start equal until Text is edited; the getter returns that result,
        /// not the value given.
        /// </summary>
        public string OrgTextEncrypted
        {
            get { return _orgText; }
            set
            {
                _orgText = ContextManager.DecryptString(value);
                _text = _orgText;
            }
        }

        public byte[] Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
    }
}
