/*
 * Base for calculator parts, carrying the id, title, name, desc and notes XML attributes, each
 * left null when its attribute is absent. It also offers a helper that routes a value to a setter
 * supplied by the caller.
 */
using System;
using System.Xml.Serialization;

namespace GabinetDAO.UIObjects.Calculators
{
    public class CalculatorElement
    {
        private string  _id     = null;
        private string  _title  = null;
        private string  _name   = null;
        private string  _desc   = null;
        private string  _notes  = null;


        #region Properties
        [XmlAttribute("id")]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [XmlAttribute("title")]
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        [XmlAttribute("name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [XmlAttribute("desc")]
        public string Desc
        {
            get { return _desc; }
            set { _desc = value; }
        }

        [XmlAttribute("notes")]
        public string Notes
        {
            get { return _notes; }
            set { _notes = value; }
        }
        #endregion

        /// <summary>
        /// Passes the value to the setter unchanged; with a null setter the call does nothing
        /// rather than throw.
        /// </summary>
        public void UpdateValue(string value, Action<string> setter)
        {
            if (setter != null)
            {
                setter(value);
            }
        }
    }
}
