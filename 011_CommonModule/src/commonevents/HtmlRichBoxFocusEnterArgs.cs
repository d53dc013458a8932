/*
 * Event data that passes along the HtmlRichTextBox instance that raised the event. The reference
 * cannot be replaced after construction.
 */
using System;
using CommonModule.CustomControls;

namespace CommonModule.commonevents
{
    public class HtmlRichBoxFocusEnterArgs : EventArgs
    {
        private HtmlRichTextBox context;

        public HtmlRichTextBox Context
        {
            get { return context; }
        }

        public HtmlRichBoxFocusEnterArgs(HtmlRichTextBox context)
        {
            this.context = context;
        }
    }
}
