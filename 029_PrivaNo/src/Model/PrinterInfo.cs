/*
 * Carries a printer's name and version as read by FiskalPrinterManager.GetPrinterInfo.
 */
using System;


namespace PrivaNo.Model
{
    public class PrinterInfo
    {
        string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        string _version;
        public string Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public override string ToString()
        {
            // A null name or version is shown as a placeholder word, so the text stays readable
            // even when a field was never set.
            return string.Format("Nazwa drukarki: {0}, wersja: {1}", _name != null ? _name : "Błąd", _version != null ? _version : "Błąd");
        }
    }
}
