namespace GabinetDAO.UIObjects
{
    using System.Windows.Xps.Packaging;

    using GabinetCustomPrints;

    /// <summary>
    /// The print.
    /// </summary>
    public class Print
    {
        /// <summary>
        /// The _name.
        /// </summary>
        private string _name;

        /// <summary>
        /// The _print base object.
        /// </summary>
        private PrintBase _printBaseObject;

        /// <summary>
        /// The _send to printer.
        /// </summary>
        private bool _sendToPrinter;

        /// <summary>
        /// The _xps document.
        /// </summary>
        private XpsDocument _xpsDocument;

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name
        {
            // This name is also what ToString returns, so it is the text shown wherever the print
            // object is listed.
            get
            {
                return this._name;
            }

            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// Gets or sets the xps document.
        /// </summary>
        public XpsDocument XpsDocument
        {
            get
            {
                return this._xpsDocument;
            }

            set
            {
                this._xpsDocument = value;
            }
        }

        /// <summary>
        /// Gets or sets the print base object.
        /// </summary>
        public PrintBase PrintBaseObject
        {
            get
            {
                return this._printBaseObject;
            }

            set
            {
                this._printBaseObject = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether send to printer.
        /// </summary>
        public bool SendToPrinter
        {
            // Only a flag for the caller. Nothing in this class sends anything to a printer.
            get
            {
                return this._sendToPrinter;
            }

            set
            {
                this._sendToPrinter = value;
            }
        }

        /// <summary>
        /// The to string.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public override string ToString()
        {
            // Returns the name unchanged, so an unnamed print shows as null or empty in lists.
            return this._name;
        }
    }

    /// <summary>
    /// The rec number.
    /// </summary>
    public class RecNumber
    {
        /// <summary>
        /// The _cell name.
        /// </summary>
        private string _cellName;

        /// <summary>
        /// The _first number.
        /// </summary>
        private string _firstNumber;

        /// <summary>
        /// The _last number.
        /// </summary>
        private string _lastNumber;

        /// <summary>
        /// The _serie.
        /// </summary>
        private string _serie;

        /// <summary>
        /// The _staff cell id.
        /// </summary>
        private long _staffCellID;

        /// <summary>
        /// The _used.
        /// </summary>
        private bool _used;

        /// <summary>
        /// Gets or sets the first number.
        /// </summary>
        public string FirstNumber
        {
            // The first and last numbers are stored as text, so any ordering or range check on
            // them is textual unless the caller parses them.
            get
            {
                return this._firstNumber;
            }

            set
            {
                this._firstNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets the last number.
        /// </summary>
        public string LastNumber
        {
            get
            {
                return this._lastNumber;
            }

            set
            {
                this._lastNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets the serie.
        /// </summary>
        public string Serie
        {
            get
            {
                return this._serie;
            }

            set
            {
                this._serie = value;
            }
        }

        /// <summary>
        /// Gets or sets the staff cell id.
        /// </summary>
        public long staffCellID
        {
            // This property name starts with a lower-case letter; bindings and callers must use it
            // exactly as written.
            get
            {
                return this._staffCellID;
            }

            set
            {
                this._staffCellID = value;
            }
        }

        /// <summary>
        /// Gets or sets the cell name.
        /// </summary>
        public string CellName
        {
            get
            {
                return this._cellName;
            }

            set
            {
                this._cellName = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether used.
        /// </summary>
        public bool Used
        {
            // Marks whether this number range has already been used. The class itself never sets
            // it.
            get
            {
                return this._used;
            }

            set
            {
                this._used = value;
            }
        }
    }

    /// <summary>
    /// The template print.
    /// </summary>
    public class TemplatePrint
    {
        /// <summary>
        /// The _content.
        /// </summary>
        private string _content;

        /// <summary>
        /// The _title.
        /// </summary>
        private string _title;

        /// <summary>
        /// The to string.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public override string ToString()
        {
            // The title doubles as the display text, so templates show by title in lists.
            return this._title;
        }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        public string Title
        {
            get
            {
                return this._title;
            }

            set
            {
                this._title = value;
            }
        }

        /// <summary>
        /// Gets or sets the content.
        /// </summary>
        public string Content
        {
            // The content is kept as given; no format is applied here.
            get
            {
                return this._content;
            }

            set
            {
                this._content = value;
            }
        }
    }
}
