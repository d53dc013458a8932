/*
 * A flow layout panel that controls its native horizontal scroll bar through user32. The bar's
 * arrows are disabled at construction, and HscrollVisible shows or hides the bar.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace renneMex.Controls.Controls
{
    public class FlowLayoutEx : FlowLayoutPanel
    {
        // definicja do scrollbar'a
        private const UInt32 SB_HORZ = 0x0;//for horizontal 
        /// <summary>
        /// Win32 flag that disables both arrows of the bar.
        /// </summary>
        private const UInt32 ESB_DISABLE_BOTH = 0x3;

        // wrappery importu
        [DllImport("user32.dll")]
        public static extern bool ShowScrollBar(IntPtr hWnd, int wBar, bool bShow);
        [DllImport("user32.dll")]
        public static extern bool EnableScrollBar(IntPtr hWnd, UInt32 wSBflags,
         UInt32 wArrows);

        // definicja wlasciwoic
        private bool hscrollVisible;

        // wlasciwosc
        public bool HscrollVisible
        {
            get
            {
                return hscrollVisible;
            }
            // The getter returns the last assigned value, not the bar's actual state, and the
            // native call's result is ignored.
            set
            {
                hscrollVisible = value;
                ShowScrollBar(this.Handle, (int)SB_HORZ, value);
            }
        }

        public FlowLayoutEx()
        {
            // Reading Handle here creates the window handle during construction, so the native
            // call has a window to act on.
            EnableScrollBar(this.Handle, SB_HORZ, ESB_DISABLE_BOTH);
        }
    }
}
