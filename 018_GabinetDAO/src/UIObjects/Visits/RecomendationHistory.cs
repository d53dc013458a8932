/*
 * Carries one past recommendation text with its date for display.
 */
using System;
namespace GabinetDAO.UIObjects.Visits
{
    public class RecomendationHistory
    {
        private string _date;
        private string _text;
        private int _visitID;
        private int _visitRecommendationID;

        public int VisitID { set { _visitID = value; }}
        /// <summary>
        /// The setter passes the value through ContextManager.DecryptString, so the getter returns
        /// that result, not the input.
        /// </summary>
        public string Text
        {
            get { return _text; }
            set { _text = ContextManager.DecryptString(value); }
        }

        public int VisitRecommendationID
        {
            get { return _visitRecommendationID; }
            set { _visitRecommendationID = value; }
        }

        public string Date
        {
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// Stores the date as text in the current culture's short date format, replacing whatever
        /// Date held.
        /// </summary>
        public DateTime DateSetter { set { _date = value.ToShortDateString(); } }
    }
}
