using System.Drawing;
using System.Windows.Forms;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Controls.ConfigurationControls
{
    /// <summary>
    /// Sketch of a ZUS ZLA form on its sheet as a print setting places it: orientation, A4 or not, and the margins.
    /// </summary>
    public class ZusZlaSettingsPreview : UIControlBase
    {
        private PrintSetting _setting;

        public ZusZlaSettingsPreview()
        {
            DoubleBuffered = true;
        }

        /// <summary>Whether the sheet's grey background is drawn around the form.</summary>
        public bool BackgroundVisible { get; set; }

        public void SetSetting(PrintSetting setting)
        {
            _setting = setting;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (BackgroundVisible)
                e.Graphics.Clear(Color.LightGray);
            if (_setting == null)
                return;
            // The form is 210 x 148 mm, on an A4 sheet (210 x 297 mm) or a sheet of its own size; margins are in millimetres.
            float sheetW = 210, sheetH = _setting.ZusZlaA4Size ? 297 : 148;
            if (!_setting.ZusZlaVerticalOrientation) { var t = sheetW; sheetW = sheetH; sheetH = t; }
            float scale = System.Math.Min((Width - 10) / sheetW, (Height - 10) / sheetH);
            if (scale <= 0) return;
            var sheet = new RectangleF(5, 5, sheetW * scale, sheetH * scale);
            e.Graphics.FillRectangle(Brushes.White, sheet);
            e.Graphics.DrawRectangle(Pens.Gray, sheet.X, sheet.Y, sheet.Width, sheet.Height);
            var form = new RectangleF(sheet.X + _setting.ZusZlaMarginLeft * scale, sheet.Y + _setting.ZusZlaMarginTop * scale, 210 * scale, 148 * scale);
            e.Graphics.DrawRectangle(Pens.DarkBlue, form.X, form.Y, form.Width, form.Height);
            e.Graphics.DrawString("ZUS ZLA", Font, Brushes.DarkBlue, form.X + 2, form.Y + 2);
        }
    }
}
