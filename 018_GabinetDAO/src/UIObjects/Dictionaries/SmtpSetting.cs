/*
 * Plain data holder for one set of outgoing (SMTP) and incoming (POP) mail server settings: host
 * names, ports and SSL flags. It is keyed by ID and linked to a payer through PayerIDX. No
 * property validates or converts its value, so ports, hosts and flags are stored exactly as
 * assigned. Unset values stay at 0, null and false.
 */
namespace GabinetDAO.UIObjects.Dictionaries {
    public class SmtpSetting {

        #region fields
        private int _iD;
        /// <summary>
        /// Reference to the owning payer record, kept as a raw int; nothing here looks it up or
        /// checks it.
        /// </summary>
        private int _payerIDX;
        private int _popPort;
        private string _popServer;
        private bool _popSsl;
        private int _smtpPort;
        private string _smtpServer;
        private bool _smtpSsl;
        #endregion

        public int ID {
            get { 
                return _iD; 
            }
            set { 
                _iD = value; 
            } 
        }

        public int PayerIDX {
            get { 
                return _payerIDX; 
            }
            set { 
                _payerIDX = value; 
            } 
        }

        public string SmtpServer {
            get { 
                return _smtpServer; 
            }
            set { 
                _smtpServer = value; 
            } 
        }

        public string PopServer {
            get { 
                return _popServer; 
            }
            set { 
                _popServer = value; 
            } 
        }

        public int SmtpPort {
            get { 
                return _smtpPort; 
            }
            set { 
                _smtpPort = value; 
            } 
        }

        public int PopPort {
            get { 
                return _popPort; 
            }
            set { 
                _popPort = value; 
            } 
        }

        public bool SmtpSsl {
            get { 
                return _smtpSsl; 
            }
            set { 
                _smtpSsl = value; 
            } 
        }

        public bool PopSsl {
            get { 
                return _popSsl; 
            }
            set { 
                _popSsl = value; 
            } 
        }
    }
}
