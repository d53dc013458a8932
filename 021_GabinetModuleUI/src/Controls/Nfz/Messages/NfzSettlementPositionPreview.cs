/*
 * Shows one settlement position from a confirmation: its ID, three status icons with tooltips for
 * import, validation and verification, and one NfzConfirmErrorPreview per error stacked in a
 * panel. LoadData resets the panel and recomputes MPHeight, which callers can read to size the row
 * to its errors.
 */
using System;
using NfzMessages.Settlements;


namespace GabinetModule.UI.Controls.Nfz.Messages
{
    public partial class NfzSettlementPositionPreview : System.Windows.Forms.UserControl
    {
        private NfzConfirmPosition _position;
        /// <summary>
        /// The space this row needs: 35 pixels for the header plus the height of every error
        /// preview added.
        /// </summary>
        private int _height;

        public NfzSettlementPositionPreview()
        {
            InitializeComponent();
        }

        public void LoadData(NfzConfirmPosition position)
        {
            _position = position;
            // Icons and tooltips are set before anything else, so an unknown status throws before
            // the ID or the errors are shown.
            setStatusses();

            positionIDLabel.Text = _position.PositionId.ToString();


            // Starts at 35 because the error panel begins at y = 35 below the header row.
            _height = 35;
            // Clearing first means that a second LoadData call replaces the earlier error rows
            // rather than adding to them.
            defaultPanel1.Controls.Clear();
            if (position.Errors.Count > 0)
            {
                foreach (var error in position.Errors)
                {
                    var confirm = new NfzConfirmErrorPreview();
                    confirm.Dock = System.Windows.Forms.DockStyle.Top;
                    // The preview is docked and added before its LoadData runs, so the size it
                    // reads to cap its description comes after docking.
                    defaultPanel1.Controls.Add(confirm);
                    confirm.LoadData(error);

                    // For example, two errors with previews at the designer height of 104 give 35
                    // + 104 + 104 = 243.
                    _height += confirm.Height;
                }
            }
        }

        private void setStatusses()
        {
            // The images come ready-made from the position; only the tooltip text is chosen here.
            visitSetStatusPictureBo.Image = _position.ImportStatusImage;
            valPictureBox.Image = _position.ValidationStatusImage;
            VerpictureBox.Image = _position.VerifyStatusImage;

            switch (_position.ImportStatus)
            {
                case NfzConfirmSet.ImportStatusses.Imported:
                    toolTip1.SetToolTip(visitSetStatusPictureBo, "Status danych pozycji rozliczeniowej: pozycja przetworzona przez proces importu - zaimpotowana");
                    break;
                case NfzConfirmSet.ImportStatusses.SameVersion:
                    toolTip1.SetToolTip(visitSetStatusPictureBo, "Status danych pozycji rozliczeniowej: pozycja pominięta podczas importu - przesłano tą samą wersję danych, co zarejestrowana już u płatnika");
                    break;
                case NfzConfirmSet.ImportStatusses.OlderVersion:
                    toolTip1.SetToolTip(visitSetStatusPictureBo, "Status danych pozycji rozliczeniowej: pozycja pominięta podczas importu - przesłano starszą wersję danych, niż zarejestrowana w bazie płatnika");
                    break;
                case NfzConfirmSet.ImportStatusses.NotImported:
                    toolTip1.SetToolTip(visitSetStatusPictureBo, "Status danych pozycji rozliczeniowej: pozycja przetworzona przez proc importu – niezaimportowana");
                    break;
                // An import status outside the four handled values throws, after all three images
                // are already set.
                default:
                    throw new ArgumentOutOfRangeException();
            }

            switch (_position.ValidationStatus)
            {
                case NfzConfirmPosition.PositionValidationStatusses.NotValidated:
                    toolTip1.SetToolTip(valPictureBox, "Status bieżący walidacji danych: dane niewalidowane ");
                    break;
                case NfzConfirmPosition.PositionValidationStatusses.OK:
                    toolTip1.SetToolTip(valPictureBox, "Status bieżący walidacji danych: dane zwalidowane pozytywnie");
                    break;
                case NfzConfirmPosition.PositionValidationStatusses.Error:
                    toolTip1.SetToolTip(valPictureBox, "Status bieżący walidacji danych: dane zwalidowane negatywnie");
                    break;
                case NfzConfirmPosition.PositionValidationStatusses.Unknown:
                    toolTip1.SetToolTip(valPictureBox, "Status bieżący walidacji danych: status nieznany");
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }

            switch (_position.VerifyStatus)
            {
                case NfzConfirmPosition.PositionVerifyStatusses.NotVerified:
                    toolTip1.SetToolTip(VerpictureBox, "Status bieżący weryfikacji danych: pozycja niezweryfikowana");
                    break;
                case NfzConfirmPosition.PositionVerifyStatusses.Ok:
                    toolTip1.SetToolTip(VerpictureBox, "Status bieżący weryfikacji danych: dane zweryfikowane pozytywnie");
                    break;
                case NfzConfirmPosition.PositionVerifyStatusses.Error:
                    toolTip1.SetToolTip(VerpictureBox, "Status bieżący weryfikacji danych: dane zweryfikowane negatywnie");
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Callers can overwrite this value, and the next LoadData call resets it.
        /// </summary>
        public int MPHeight
        {
            get => _height;
            set => _height = value;
        }
    }
}
