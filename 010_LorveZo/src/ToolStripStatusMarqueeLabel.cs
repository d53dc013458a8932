/*
 * A status-strip label that scrolls bold text from right to left. A 40 ms timer waits out a count
 * of blank ticks, then moves the x position one pixel left per tick and repaints. OnPaint wraps
 * the text back to the right edge once it has fully left and counts full passes. When the count
 * reaches MaxFullPasses it stops the timer and hides the parent strip. RefreshText either queues
 * new text for the next wrap while the strip is visible, or starts a fresh run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Drawing2D;
using ComponentFactory.Krypton.Toolkit;

namespace LorveZo
{
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.StatusStrip)]
    [DesignerCategory("code")]
    public class ToolStripStatusMarqueeLabel : ToolStripStatusLabel
    {
        private const int ScrollPixelAmount = 1;
        private readonly Timer tmrScroll;
        private int _position;
        /// <summary>
        /// Despite its name, OnPaint uses this brush as the text colour.
        /// </summary>
        private SolidBrush _backColorBrush;
        private readonly Font customFont;     
        private int _fullPasses;
        private string _newText;
        private bool _changeTextAfterFullPass;
        private string _mpText;
        private int _maxFullPasses = 2;
        private int _blankTicks = 10;

        public String MpText { get { return _mpText; } set { _mpText = value; } }
        public int MaxFullPasses { get { return _maxFullPasses; } set { _maxFullPasses = value; } }
        public ToolStripStatusMarqueeLabel()
        {
            // At one pixel per 40 ms tick, the text moves about 25 pixels per second.
            tmrScroll = new Timer(new Container()) { Interval = 40 };
            tmrScroll.Tick += tmrScroll_Tick;
            _backColorBrush = new SolidBrush(KryptonManager.CurrentGlobalPalette.GetContentShortTextColor1(PaletteContentStyle.GridHeaderColumnCustom1, PaletteState.Normal));
            customFont = new Font(this.Font, FontStyle.Bold);
            KryptonManager.GlobalPaletteChanged += KryptonManager_GlobalPaletteChanged; 

        }



        public bool Paused
        {
            get { return !tmrScroll.Enabled; }
            set { tmrScroll.Enabled = !value; }
        }


        void KryptonManager_GlobalPaletteChanged(object sender, EventArgs e)
        {
            // A new brush is built so the text colour follows the current global palette.
            _backColorBrush = new SolidBrush(KryptonManager.CurrentGlobalPalette.GetContentShortTextColor1(PaletteContentStyle.GridHeaderColumnCustom1, PaletteState.Normal));
        }


        private void tmrScroll_Tick(object sender, EventArgs e)
        {
            try
            {
                // The first 10 ticks, about 400 ms, pass without scrolling.
                if (_blankTicks > 0)
                {
                    _blankTicks--;
                }
                else 
                {
                    _position -= ScrollPixelAmount;
                    Invalidate();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in ToolStripStatusMarqueelLabel.tmrScroll_Tick");
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // This is the negative text width, i.e. the position where the text's right end has
            // passed the left edge. For 120 px text, the wrap happens once _position drops below
            // -120.
            int strLength = -1 * (int)e.Graphics.MeasureString(MpText, customFont).Width;

            if (_position < strLength)
            {
                if (_changeTextAfterFullPass)
                {
                    MpText = _newText;
                    _changeTextAfterFullPass = false;
                }
                // Restarting at the right edge counts as one full pass. With the default limit of
                // 2, the text crosses twice.
                _position = Width;
                _fullPasses++;                
            }

            e.Graphics.DrawString(MpText, customFont, _backColorBrush, _position, 0);
            // The check runs after drawing, so the frame that reaches the limit is drawn at the
            // right edge before the strip hides.
            if (_fullPasses == _maxFullPasses)
            {
                Stop();
                return;
            }
        }

        public void SwitchState()
        {
            // A pending delay is stretched to 100 ticks, about 4 s. Once scrolling has started,
            // _blankTicks stays 0.
            if (_blankTicks > 0)
            {
                _blankTicks = 100;
            }
            tmrScroll.Enabled = !tmrScroll.Enabled;
        }

        public void Stop()
        {
            tmrScroll.Enabled = false;
            // Hiding the parent also marks the marquee as idle, because RefreshText reads
            // Parent.Visible as its running flag.
            Parent.Visible = false;
        }

        public void RefreshText(string msgs)
        {           
            // While the strip is visible, new text (even empty text) waits until the next wrap so
            // the current pass is not cut off. When hidden, null or empty text is ignored.
            if (Parent.Visible)
            {
                _newText = msgs;
                _changeTextAfterFullPass = true; 
                return;
            }

            if (!string.IsNullOrEmpty(msgs))
            {
                this._mpText = msgs;
                _fullPasses = 0;
                _position = Width;
                Parent.Visible = true;
                if (!tmrScroll.Enabled)
                {
                    // The timer is off here, so this turns it on, and any unused blank delay
                    // becomes 100 ticks.
                    SwitchState();
                }
            }
        }
    }
}
