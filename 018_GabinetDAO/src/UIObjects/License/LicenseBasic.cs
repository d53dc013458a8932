/*
 * Holds one stored licence: its type, numeric id, timestamp and content text. Its virtual checks
 * default to an inactive trial licence that needs no connection and has no control, and derived
 * types such as NFZLicense override them.
 */
using System;
using System.Windows.Forms;

namespace GabinetDAO.UIObjects.License
{
    public class LicenseBasic
    {
        #region Variables

        string _content;
        int _id;
        DateTime _timestamp;
        string _type;

        #endregion

        #region Properties

        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// Strips newlines from Content, extracts text into temp through
        /// NativeCommonMethods.GetCDataB64 and decodes that text; a null Content throws at Replace.
        /// </summary>
        public string EncodedContent
        {
            get 
            {
                string temp = "";
                CommonModule.NativeCommonMethods.GetCDataB64(Content.Replace("\n", ""), ref temp);
                return AlneLin.String.StringCoding.Base64Decode(temp);
            }
            
        }
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public DateTime Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        #endregion

        #region Methods

        public virtual UserControl getControl()
        {
            return null;
        }


        public virtual bool isActive()
        {
            return false;
        }
        public virtual bool isTrial()
        {
            return true;
        }
        /// <summary>
        /// The default id is Id as text, e.g. 42 gives "42"; updateLicenses and updateLicenseList
        /// match licences by this value.
        /// </summary>
        public virtual string LicenseID()
        {
            return this._id.ToString();
        }
        public virtual bool requireConnection()
        {
            return false;
        }

        #endregion
    }
}
