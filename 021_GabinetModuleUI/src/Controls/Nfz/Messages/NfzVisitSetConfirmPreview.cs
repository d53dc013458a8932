/*
 * Shows the confirmation returned for a settlement set: the set's id with three status icons and
 * tooltips, the set's errors, the id, status and errors of the set's first visit, and that visit's
 * settlement positions. LoadData is the public entry point. It shows a "no data" message for null
 * input and otherwise calls loadData, which first calls setVisitSet and then fills the Top-docked
 * panels inside the scrolling defaultPanel1 with child preview controls. Each of those panels is
 * sized to the sum of its children's heights plus 10 pixels. Any exception, including
 * ArgumentOutOfRangeException for an unrecognized status in setVisitSet, is logged, and
 * DisplayError then shows the error message, so the message label and the data panel are swapped
 * rather than both filled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls.Controls;
using NfzMessages.Settlements;

namespace GabinetModule.UI.Controls.Nfz.Messages
{
    /// <summary>
    /// Preview potwierdzenia set'a
    /// </summary>
    public partial class NfzVisitSetConfirmPreview : UserControl
    {
        /// <summary>
        /// Standardowy konstruktor
        /// </summary>
        public NfzVisitSetConfirmPreview()
        {
            // Builds the designer layout only; the id labels keep their placeholder text until
            // LoadData is called.
            this.InitializeComponent();
        }

        /// <summary>
        /// Ładuje podgląd
        /// </summary>
        /// <param name="confirmSet">Set zawierający potwierdzenie</param>
        public void LoadData(NfzConfirmSet confirmSet)
        {
            // The whole load is wrapped so that a failure in a child preview or in a status
            // mapping ends with the error message shown.
            try
            {
                if (confirmSet == null)
                {
                    this.defaultWrapLabel1.Text = "Brak danych do wyświetlenia";
                    this.defaultWrapLabel1.Visible = true;
                    this.defaultPanel1.Visible = false;
                }
                else
                {
                    // Visibility is switched only after loadData returns, so if it throws, the
                    // catch below decides what is visible.
                    this.loadData(confirmSet);
                    this.defaultWrapLabel1.Visible = false;
                    this.defaultPanel1.Visible = true;

                }
            }
            catch (Exception ex)
            {
                // Logging comes first, then DisplayError hides the data panel and shows the error
                // text in the same label used for the empty case.
                SelteTix.SelteTix.LogError(ex);
                this.DisplayError();
            }
        }

        /// <summary>
        /// Wyświetla błąd
        /// </summary>
        public void DisplayError()
        {
            // Called from LoadData's catch, and public so other code can show the same error
            // state.
            this.defaultWrapLabel1.Text = "Błąd podczas wyświetlania danych";
            this.defaultWrapLabel1.Visible = true;
            this.defaultPanel1.Visible = false;
        }

        /// <summary>
        /// Expects a non-null confirmSet, which LoadData checks. It fills the set header, the set
        /// errors, the first visit, that visit's errors and then its positions, in that order. The
        /// early returns skip every section after them.
        /// </summary>
        private void loadData(NfzConfirmSet confirmSet)
        {
            this.setVisitSet(confirmSet);

            int iPanelHeight = 0;
            // Example: three error previews of 40 px each add up to 120, so the panel height
            // becomes 130; the extra 10 px is padding below the last preview.
            if (confirmSet.Errors.Count > 0)
            {
                this.setErrorsPanel.Visible = true;
                // Clearing removes previews from an earlier LoadData call, so reloading does not
                // append to old results.
                this.setErrorsPanel.Controls.Clear();

                foreach (var error in confirmSet.Errors)
                {
                    var nfzConfirmErrorPreview = new NfzConfirmErrorPreview();
                    nfzConfirmErrorPreview.Dock = DockStyle.Top;
                    this.setErrorsPanel.Controls.Add(nfzConfirmErrorPreview);
                    // Height is read after LoadData, so it reflects the size the preview has once
                    // loaded.
                    nfzConfirmErrorPreview.LoadData(error);
                    iPanelHeight += nfzConfirmErrorPreview.Height;
                }

                this.setErrorsPanel.Height = iPanelHeight+10;
            }
            else
                this.setErrorsPanel.Visible = false;

            // Only the first visit is displayed; any further visits in the set are not shown.
            var visit = confirmSet.Visits.FirstOrDefault();
            if (visit == null)
            {
                this.defaultPanel3.Visible = false;
                // This return comes before the visit error and position panels are touched, so
                // they keep their current visibility and children.
                return;
            }

            this.visitIDLabel.Text = visit.VisitId.ToString();
            this.visitStatusPictureBox.Image = visit.VisitStatusImage;

            this.defaultPanel3.Visible = true;

            if (visit.Errors.Count == 0)
            {
                this.visitErrorsPanel.Visible = false;
            }
            else
            {
                this.visitErrorsPanel.Controls.Clear();
                this.visitErrorsPanel.Visible = true;

                // The counter is reset because it still holds the height sum of the set errors.
                iPanelHeight = 0;
                foreach (var error in visit.Errors)
                {
                    var nfzConfirmErrorPreview = new NfzConfirmErrorPreview();
                    nfzConfirmErrorPreview.Dock = DockStyle.Top;
                    this.visitErrorsPanel.Controls.Add(nfzConfirmErrorPreview);
                    nfzConfirmErrorPreview.LoadData(error);
                    iPanelHeight += nfzConfirmErrorPreview.Height;
                }

                this.visitErrorsPanel.Height = iPanelHeight+10;
            }


            // Positions is checked for null here, while Errors is only checked by Count.
            if (visit.Positions == null || visit.Positions.Count == 0)
            {
                this.positionsPanel.Visible = false;
                this.positionsPanel.Controls.Clear();
                return; 
            }

            this.positionsPanel.Visible = true;
            this.positionsPanel.Controls.Clear(); 

            iPanelHeight = 0;
            foreach (var position in visit.Positions)
            {
                var nfzSettlementPositionPreview = new NfzSettlementPositionPreview();
                nfzSettlementPositionPreview.Dock = DockStyle.Top;
                nfzSettlementPositionPreview.LoadData(position);
                this.positionsPanel.Controls.Add(nfzSettlementPositionPreview);
                // Height is set to the preview's MPHeight, and the same value is summed. For
                // example, two positions with an MPHeight of 60 give a panel height of 130.
                nfzSettlementPositionPreview.Height = nfzSettlementPositionPreview.MPHeight;
                iPanelHeight += nfzSettlementPositionPreview.MPHeight;
            }

            this.positionsPanel.Height = iPanelHeight+10; 

        }

        /// <summary>
        /// Fills the set header with the set id and the three icons, then picks a tooltip for each
        /// icon from its status enum. A value outside the listed cases throws
        /// ArgumentOutOfRangeException after the images are already assigned, and LoadData's catch
        /// handles it.
        /// </summary>
        private void setVisitSet(NfzConfirmSet confirmSet)
        {
            this.visitSetIDLabel.Text = confirmSet.OriginalSetId.ToString();
            this.visitSetStatusPictureBo.Image = confirmSet.ImportStatusImage;
            this.visitSetStatusValPictureBox.Image = confirmSet.ValidationResultImage;
            this.visitSetStatusPositionsBox.Image = confirmSet.PositionsImportStatusImage;
            switch (confirmSet.ImportStatus)
            {
                case NfzConfirmSet.ImportStatusses.Imported:
                    this.toolTip1.SetToolTip(this.visitSetStatusPictureBo, "Status danych medyczno-administracyjnych: pozycja przetworzona przez proc importu - zaimportowana");
                    break;
                case NfzConfirmSet.ImportStatusses.SameVersion:
                    this.toolTip1.SetToolTip(this.visitSetStatusPictureBo, "Status danych medyczno-administracyjnych: pozycja pominięta podczas importu - przesłano tą samą wersję danych, co zarejestrowana już u płatnika");
                    break;
                case NfzConfirmSet.ImportStatusses.OlderVersion:
                    this.toolTip1.SetToolTip(this.visitSetStatusPictureBo, "Status danych medyczno-administracyjnych: pozycja pominięta podczas importu - przesłano starszą wersję danych, niż zarejestrowana w bazie płatnika");
                    break;
                case NfzConfirmSet.ImportStatusses.NotImported:
                    this.toolTip1.SetToolTip(this.visitSetStatusPictureBo, "Status danych medyczno-administracyjnych: pozycja przetworzona przez proc importu – niezaimportowana");
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // The middle icon gets the validation tooltip, covering not validated, validated,
            // removed at the provider's request and validation error.
            switch (confirmSet.ValidationResult)
            {
                case NfzConfirmSet.ValidationResults.NotValidated:
                    this.toolTip1.SetToolTip(this.visitSetStatusValPictureBox, "Status bieżący walidacji danych: dane niezwalidowane (odnosi się do danych niezaimportowanych)");
                    break;
                case NfzConfirmSet.ValidationResults.ValidationOK:
                    this.toolTip1.SetToolTip(this.visitSetStatusValPictureBox, "Status bieżący walidacji danych: dane zwalidowane pozytywnie");
                    break;
                case NfzConfirmSet.ValidationResults.SettlementRemoved:
                    this.toolTip1.SetToolTip(this.visitSetStatusValPictureBox, "Status bieżący walidacji danych: usunięto zestaw świadczeń na życzenie świadczeniodawcy ");
                    break;
                case NfzConfirmSet.ValidationResults.Error:
                    this.toolTip1.SetToolTip(this.visitSetStatusValPictureBox, "Status bieżący walidacji danych: dane zwalidowane negatywnie ");
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // PositionsImportStatus uses the same ImportStatusses enum as ImportStatus, but its
            // tooltips describe settlement data instead of medical-administrative data.
            switch (confirmSet.PositionsImportStatus)
            {
                case NfzConfirmSet.ImportStatusses.Imported:
                    this.toolTip1.SetToolTip(this.visitSetStatusPositionsBox, "Status danych rozliczeniowych: dane rozliczeniowe przetworzone przez proc importu - zaimportowane");
                    break;
                case NfzConfirmSet.ImportStatusses.SameVersion:
                    this.toolTip1.SetToolTip(this.visitSetStatusPositionsBox, "Status danych rozliczeniowych: dane rozliczeniowe pominięte podczas importu - przesłano tą samą wersję danych, co zarejestrowana już u płatnika");
                    break;
                case NfzConfirmSet.ImportStatusses.OlderVersion:
                    this.toolTip1.SetToolTip(this.visitSetStatusPositionsBox, "Status danych rozliczeniowych: dane rozliczeniowe pominięte podczas importu - przesłano starszą wersję danych, niż zarejestrowana w bazie płatnika");
                    break;
                case NfzConfirmSet.ImportStatusses.NotImported:
                    this.toolTip1.SetToolTip(this.visitSetStatusPositionsBox, "Status danych rozliczeniowych: pozycja przetworzona przez proc importu – niezaimportowana");
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
