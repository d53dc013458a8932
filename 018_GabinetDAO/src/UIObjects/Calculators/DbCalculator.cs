/*
 * Holds a calculator record's id, name, description and active flag, plus a Calculator rebuilt
 * from the XML text assigned through ObjectAsString.
 */
using System;
using System.IO;
using System.Xml.Serialization;


namespace GabinetDAO.UIObjects.Calculators
{
    public class DbCalculator
    {
        private int _id;
        private string _name;
        private string _description;
        private bool _active;
        private Calculator _calculatorObject;

        #region Properties
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Write-only: deserialises the XML into a Calculator. Any exception, including one caused
        /// by a null string, leaves CalculatorObject null, so callers check for null instead of
        /// catching. The result is stored as read, without OrganizeCalculator being called.
        /// </summary>
        public string ObjectAsString
        {
            set
            {
                try
                {
                    XmlSerializer x = new XmlSerializer(typeof(Calculator));
                    StringReader sr = new StringReader(value);
                    Calculator c = (Calculator)x.Deserialize(sr);
                    _calculatorObject = c;
                    sr.Close();
                    sr.Dispose();
                }
                catch(Exception)
                {
                    _calculatorObject = null;
                }
            }
        }        

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        public bool Active
        {
            get { return _active; }
            set { _active = value; }
        }
        public Calculator CalculatorObject
        {
            get { return _calculatorObject; }
            set { _calculatorObject = value; }
        }
        #endregion
    }
}
