/*
 * Holds the fiscal printer settings: a port defaulting to COM1, a flag defaulting to true that
 * selects the default tax rate mapping, a letter-to-rate dictionary that starts empty, and NIP and
 * header strings. FiskalPrinterManager persists the port, the flag and the mappings as XML.
 */
using System.Collections.Generic;


namespace PrivaNo.Model
{
    public class FiskalPrinterSettings
    {
        private string _defaultPort = "COM1";
        private Dictionary<string, int> _ptuMappings = new Dictionary<string, int>();
        private bool _useDefaultPTU = true;
        public string DefaultPort { get { return _defaultPort; } set {_defaultPort = value;} }
        public bool UseDefaultPTU { get { return _useDefaultPTU; } set { _useDefaultPTU = value; } }
        //     Kod {A|B|C|D|E|F|G} odpowiadający pozycji odczytanej z drukarki      
        public Dictionary<string, int> PtuMappings
		{
			get
			{
				return this._ptuMappings;
			}
			set
			{
				this._ptuMappings = value;
			}
		}

        string _printerNip;
        public string PrinterNip
        {
            get { return _printerNip; }
            set { _printerNip = value; }
        }

        string printerHeader;
        public string PrinterHeader
        {
            get { return printerHeader; }
            set { printerHeader = value; }
        }
                  
    }
}
