using System.Collections.Generic;
using System.Xml.Linq;

using NfzMessages.Messages;

namespace NfzMessages.Declarations{
 /// <summary>
    /// Sumaryczne wyniki importu pliku xml deklaracji weryfikacyjnych
    /// </summary>
    public class NfzVerificationDeclarationsResult{
        /// <summary>
        /// Keeps the whole source file so individual results can be traced back to it.
        /// </summary>
        private XElement _xmlData;
        /// <summary>
        /// One entry per declaration read; stays null until assigned.
        /// </summary>
        private List<NfzVerificationDeclarationResult> _results;
        private NfzMessageReadResult _header;

        /// <summary>
        /// plik xml deklaracji weryfikacyjnych          
        /// </summary>
        public XElement XmlData{
            get { return _xmlData; }
            set{ _xmlData = value; }
        }

        /// <summary>
        /// wyniki odczytu poszczególnych deklaracji weryfikacyjnych
        /// </summary>
        public List<NfzVerificationDeclarationResult> Results{
            get { return _results; }
            set { _results = value; }
        }

        /// <summary>
        /// Outcome of reading the message header of the file.
        /// </summary>
        public NfzMessageReadResult Header{
            get { return _header; }
            set { _header = value; }
        }
    }
}
