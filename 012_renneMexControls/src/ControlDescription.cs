namespace renneMex.Controls
{
    /// <summary>
    /// Przechowuje właściwości kontrolki.
    /// </summary>
    public class ControlDescription
    {
        /// <summary>
        /// Tryb ustawiony dla kontrolek, którym podczas zatwierdzania waymagane jest aby miały wartość.
        /// </summary>
        public enum RequireValueMode
        {
            /// <summary>
            /// To pole nie jest wymagane.
            /// </summary>
            NotRequired = 0,
            /// <summary>
            /// To pole jest wymagane zawsze.
            /// </summary>
            RequiredAlways = 1,
            /// <summary>
            /// To pole jest wymagane podczas pracy w trybie NFZ.
            /// </summary>
            RequiredIfNfz = 2,
        }

        /// <summary>
        /// Tryb ustawianej widoczności dla kontrolki.
        /// </summary>
        public enum VisibilityMode
        { 
            /// <summary>
            /// Ta kontrolka powinna być widoczna zawsze.
            /// </summary>
            AlwaysVisible = 0,

            /// <summary>
            /// Ta kontrolka powinna być widoczna podczas pracy w trybie NFZ.
            /// </summary>
            VisibleIfNfz = 1,
        }

        /// <summary>
        /// Code that keys this description in the manager's dictionary. It is read from the "C"
        /// attribute and must be unique across the XML.
        /// </summary>
        string _controlCode;
        /// <summary>
        /// Kontrolka, której dotyczą właściwości.
        /// </summary>
        public  string ControlCode
        {
            get
            {
                return _controlCode;
            }
            internal set 
            {
                _controlCode = value;
            }
        }

        /// <summary>
        /// Stays 0 when the XML element has no "ML" attribute. It is applied only when
        /// public-insurer mode is off.
        /// </summary>
        short _maxTextLength;
        /// <summary>
        /// Maksymalna długość tekstu.
        /// </summary>
        public short MaxTextLength
        {
            get
            {
                return _maxTextLength;
            }
            internal set
            {
                _maxTextLength = value;
            }
        }

        /// <summary>
        /// Stays 0 when the XML element has no "NL" attribute. It is applied only when
        /// public-insurer mode is on.
        /// </summary>
        short _maxNfzLength;
        /// <summary>
        /// Maksymalna długość tekstu dla trybu NFZ.
        /// </summary>
        public short MaxNfzLength
        {
            get
            {
                return _maxNfzLength;
            }
            internal set
            {
                _maxNfzLength = value;
            }
        }

        /// <summary>
        /// Defaults to NotRequired, both when "RV" is absent and when it holds a value other than
        /// 0, 1 or 2.
        /// </summary>
        RequireValueMode _requiredMode;
        /// <summary>
        /// Tryb wymagności danych dla kontrolki.
        /// </summary>
        public RequireValueMode RequiredMode
        {
            get
            {
                return _requiredMode;
            }
            internal set
            {
                _requiredMode = value;
            }
        }

        /// <summary>
        /// Defaults to AlwaysVisible, both when "V" is absent and when it holds a value other than
        /// 0 or 1.
        /// </summary>
        VisibilityMode _visibilityMode;
        /// <summary>
        /// Tryb ustawiania widoczności dla kontrolki.
        /// </summary>
        public VisibilityMode VisibleMode
        {
            get
            {
                return _visibilityMode;
            }
            internal set
            {
                _visibilityMode = value;
            }
        }
    } 
}
