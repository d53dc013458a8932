using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;

namespace GabinetPrints.Prints
{
    /// <summary>
    /// A sick-leave form (ZUS ZLA) as a document: the 2014 layout (ZusZla2013Canvas) or the older
    /// one (ZusZlaCanvas), placed on a page by the printer's ZUS ZLA settings or, for a preview,
    /// on a bare A5 landscape page.
    /// </summary>
    public class ZusZlaPrint
    {
        private readonly UserControl _canvas;
        private readonly FlowDocument _document;

        public ZusZlaPrint(bool newVersion)
        {
            _canvas = newVersion ? (UserControl)new ZusZla2013Canvas() : new ZusZlaCanvas();
            _document = new FlowDocument(new BlockUIContainer(_canvas));
            SetPreviewSettings();
        }

        public FlowDocument Document
        {
            get { return _document; }
        }

        public bool BackgroundVisible
        {
            get { return ((IZusZlaCanvas)_canvas).IsBackgroundVisible(); }
            set { ((IZusZlaCanvas)_canvas).SetBackgroundVisible(value); }
        }

        public void SetZusZla(PrintZusZla zus)
        {
            ((IZusZlaCanvas)_canvas).SetZusZla(zus);
        }

        /// <summary>
        /// Margins are in millimetres (96 units per 25.4 mm). The page is A4 or A5, upright when
        /// vertical; reverse orientation turns the form upside down.
        /// </summary>
        public void SetPrintSetting(PrintSetting setting)
        {
            double width = setting.ZusZlaA4Size ? 793.7 : 559.4;
            double height = setting.ZusZlaA4Size ? 1122.5 : 793.7;
            _document.PageWidth = setting.ZusZlaVerticalOrientation ? width : height;
            _document.PageHeight = setting.ZusZlaVerticalOrientation ? height : width;
            _document.PagePadding = new Thickness(setting.ZusZlaMarginLeft * 96 / 25.4, setting.ZusZlaMarginTop * 96 / 25.4, 0, 0);
            _canvas.LayoutTransform = setting.ZusZlaReverseOrientation ? new RotateTransform(180) : Transform.Identity;
        }

        public void SetPreviewSettings()
        {
            _document.PageWidth = 793.7;
            _document.PageHeight = 559.4;
            _document.PagePadding = new Thickness(0);
            _canvas.LayoutTransform = Transform.Identity;
        }
    }
}
