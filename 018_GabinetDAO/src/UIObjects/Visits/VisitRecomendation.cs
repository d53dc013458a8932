/*
 * Holds one visit recommendation: its id, the current text, a separate original text and a
 * byte-array timestamp. Nothing here keeps Text and OrgText in step. The timestamp array is stored
 * by reference as given.
 */
namespace GabinetDAO.UIObjects.Visits
{
    public class VisitRecomendation
    {
        #region Properity

        private string _orgText;
        private string _text;
        private byte[] _timestamp;
        private int _visitRecomendationID;

        public int VisitRecomendationID
        {
            get { return _visitRecomendationID; }
            set { _visitRecomendationID = value; }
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

        public byte[] Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        #endregion Properity
    }
}
