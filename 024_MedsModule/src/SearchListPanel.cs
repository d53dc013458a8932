/*
 * Shows a list of meds entries from an IMedsManager, filters it as the user types, and owner-draws
 * each entry with simple inline markup (italic, bold, Symbol font, subscript). SetManager must be
 * called before fillList or any typing, because both list-building paths call the manager with the
 * current list type. Selection is reported through the SelectionChanged event on key-up, mouse-up
 * or programmatic selection, not from SelectedIndexChanged. Colours and fonts come from the
 * current Krypton global palette and are rebuilt when that palette changes. UnsubscribeEvents and
 * ClearItems release the subscriptions and resources when the panel is retired.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.VisualStyles;
using ComponentFactory.Krypton.Toolkit;
using MedsModule.MedsManagers;
using System.Drawing.Drawing2D;
using MedsModule.events;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using CommonModule;

namespace MedsModule
{
    public partial class SearchListPanel : UserControl
    {

        #region Fields

        /// <summary>
        /// Derived from the list box font in initColors, used by DrawItem for tagged pieces, and
        /// disposed in ClearItems.
        /// </summary>
        private Font _boldFont;
        private Font _italicFont;
        private IPalette _palette;
        private PaletteRedirect _paletteRedirect;        
        private Font _subFont;
        private Font _symbolFont;
        /// <summary>
        /// Taken from the palette colour table in initColors and used only to paint the selected
        /// row.
        /// </summary>
        private Color borderColor;
        /// <summary>
        /// Set by SetManager; null before that call and after ClearItems.
        /// </summary>
        private IMedsManager manager;
        private Color selectionColor;
        private Color selectionEndColor;
        /// <summary>
        /// Passed to the manager to choose which list to fetch; its description also becomes the
        /// label text.
        /// </summary>
        private MedsListType type;

        #endregion

        /// <summary>
        /// Gets the typed text in search box
        /// </summary>
        public String TypedText
        {
            get
            {
                // Returns the live filter text, so it reflects SetFilterTerm and the clear button
                // as well as typing.
                return kryptonTextBox1.Text;
            }
        }

        #region Constructors
        public SearchListPanel()
        {
            InitializeComponent();

            // synchronize backColor
            if (_palette != null)
                _palette.PalettePaint += new EventHandler<PaletteLayoutEventArgs>(OnPalettePaint);
            // The event is static, so this subscription keeps the control reachable until
            // UnsubscribeEvents removes it.
            KryptonManager.GlobalPaletteChanged += new EventHandler(OnGlobalPaletteChanged);

            // Remember the current global palette
             _palette = KryptonManager.CurrentGlobalPalette;

            // Remember the redirector
            _paletteRedirect = new PaletteRedirect(_palette);


            // Must run after InitializeComponent and after _palette is assigned, since it reads
            // both the palette colour table and the list box font.
            initColors();
        }
        #endregion


        /// <summary>
        /// Read-only view of the same field that ListType sets.
        /// </summary>
        public MedsListType Type
        {
            get { return type; }
        }

        /// <summary>
        /// Call before discarding the panel so the static GlobalPaletteChanged event no longer
        /// references it.
        /// </summary>
        public void UnsubscribeEvents()
        {
            if (_palette != null)
                _palette.PalettePaint -= new EventHandler<PaletteLayoutEventArgs>(OnPalettePaint);
            KryptonManager.GlobalPaletteChanged -= new EventHandler(OnGlobalPaletteChanged);
        }


        #region public properties

        /// <summary>
        /// Set this before SetManager, which reads the type to build the label text.
        /// </summary>
        [Browsable(true)]
        [DefaultValue("MedsListType.UNI")]
        [Category("Behavior")]
        public MedsListType ListType
        {
            get { return type; }
            set { type = value; }
        }

        public event SearchListSelectionChangedHandler SelectionChanged;

        /// <summary>
        /// This function allows you to fire the selection changed event programatically. 
        /// That means when you assign sesarch list manager and the first search list
        /// item is automatically selected, but the event is not fired. With this function
        /// you can fire the event programatically.(Event is fired only in case the it is
        /// referenced in main code
        /// </summary>
        public void FireSelectionChanged()
        {
            // With no selected item nothing fires.
            if (kryptonListBox1.SelectedItem != null)
            {

                OnSelectionChanged(
                    new SearchListSelectionChangedArgs((MedsListItem)kryptonListBox1.SelectedItem));
            }
        }

        #endregion

        #region methods

        void OnPalettePaint(object sender, PaletteLayoutEventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// Moves the PalettePaint subscription from the old palette to the new one, so only the
        /// current palette triggers repaints.
        /// </summary>
        void OnGlobalPaletteChanged(object sender, EventArgs e)
        {

            // Point at the new current palette
            if (_palette != null)
                _palette.PalettePaint -= new EventHandler<PaletteLayoutEventArgs>(OnPalettePaint);
            _palette = KryptonManager.CurrentGlobalPalette;

            // Update the redirection target
            _paletteRedirect.Target = _palette;

            // synchronize backColor
            if (_palette != null)
            {
                _palette.PalettePaint += new EventHandler<PaletteLayoutEventArgs>(OnPalettePaint);
                // Rebuilds selection colours and fonts from the new palette.
                initColors();
            }

            // Force ourself to be repainted using the new palette
            Invalidate();
        }

        /// <summary>
        /// The selected-row gradient runs from selectionEndColor at the top to selectionColor at
        /// the bottom; the subscript font is two points smaller, so a 9pt list font gives 7pt.
        /// </summary>
        private void initColors()
        {
            // get form current skin color
            selectionColor = _palette.ColorTable.ButtonSelectedGradientEnd;
            selectionEndColor = _palette.ColorTable.ButtonSelectedGradientMiddle;
            borderColor = _palette.ColorTable.ButtonSelectedBorder;
            _italicFont = new Font(kryptonListBox1.Font, FontStyle.Italic);
            _boldFont = new Font(kryptonListBox1.Font, FontStyle.Bold);
            _symbolFont = new Font("Symbol", kryptonListBox1.Font.Size);
            _subFont = new Font(kryptonListBox1.Font.FontFamily, kryptonListBox1.Font.Size - 2);
        }

        /// <summary>
        /// Fill the control with items from meds manager
        /// </summary>
        public void fillList()
        {            
            // Loads only into an empty list, so repeated calls do not reload; once a non-empty
            // filtered list is shown this does nothing.
            if (kryptonListBox1.Items.Count == 0)
            {
                // BeginUpdate and EndUpdate suppress repainting while the items are replaced in
                // bulk.
                kryptonListBox1.BeginUpdate();
                kryptonListBox1.Items.Clear();
                kryptonListBox1.Items.AddRange(manager.GetFullList(type).ToArray());
                kryptonListBox1.EndUpdate();            
            }
        }

        private void OnSelectionChanged(SearchListSelectionChangedArgs args)
        {
            // Copying to a local means a handler removed between the null check and the call
            // cannot cause a null invocation.
            SearchListSelectionChangedHandler handler = SelectionChanged;
            if (handler != null)
            {
                handler(this, args);
            }
        }


        /// <summary>
        /// Every text change replaces all items with the manager's filtered list; this also runs
        /// when SetFilterTerm or the clear button change the text, and the previous selection is
        /// lost.
        /// </summary>
        private void kryptonTextBox1_TextChanged(object sender, EventArgs e)
        {
            kryptonListBox1.BeginUpdate();
            kryptonListBox1.Items.Clear();
            kryptonListBox1.Items.AddRange(manager.GetFilteredList(type, kryptonTextBox1.Text).ToArray());
            kryptonListBox1.EndUpdate();         
        }

        /// <summary>
        /// Raises nothing; selection events come from the KeyUp and MouseUp handlers and
        /// SetSelectedItem.
        /// </summary>
        private void kryptonListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }
        #endregion

        public void SetManager(IMedsManager man)
        {
            manager = man;
            // The label uses the type as it is at this moment.
            kryptonLabel1.Text = PluginBase.EnumTools.GetDescription(type);            
        }

        /// <summary>
        /// Rewrites the item name into $-separated pieces, draws each piece in the font its leading
        /// tag selects, and advances horizontally by each piece's measured width.
        /// </summary>
        private void kryptonListBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = e.Bounds;

            // Index is -1 when an empty list paints, so nothing is drawn.
            if (e.Index < 0)
            {
                return;
            }

            String text = ((MedsListItem)kryptonListBox1.Items[e.Index]).Name;

            text = replaceSymbols(text);

            try
            {
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            }
            catch (Exception ee)
            {
                Console.Write(ee.Message);
            }

            // Rectangle trace for bounds x=0, width 286: this gives x=2, w=282; unselected rows
            // then inflate to x=1, w=284, offset to x=3 and shrink to x=5, w=280; selected rows
            // offset to x=3 and shrink to x=5, w=278.
            r.Inflate(-2, 0);

            Brush brush = new SolidBrush(kryptonListBox1.ForeColor);

            if ((e.State & DrawItemState.Selected) != 0)
            {
                // paint the gradient background
                g.FillRectangle(new LinearGradientBrush(r,
                    this.selectionEndColor,
                    this.selectionColor, LinearGradientMode.Vertical), r);

                // draw the border
                g.DrawRectangle(new Pen(new SolidBrush(borderColor)), r);
            }
            else if ((e.State & DrawItemState.HotLight) != 0)
            {
                g.FillRectangle(Brushes.Gray, r);
            }
            else
            {
                // Display in Normal Colors
                // Make the bounds rect 1 pixel wider and taller
                // than the orginal bounds rect so the drawing
                // rectangle of the ListBox is completly covered
                // by the background. This is an optical issue.
                r.Inflate(1, 1);
                g.FillRectangle(Brushes.White, r);
            }

            if ((e.State & DrawItemState.Selected) != 0)
            {
                r.Offset(1, 0);
            }
            else
            {
                r.Offset(2, 1);
            }
            r.Inflate(-2, -1);

            // NoWrap keeps each piece on a single line.
            StringFormat sf = new StringFormat(StringFormatFlags.NoWrap);

            if (text.Contains("$"))
            {

                Font currFont = kryptonListBox1.Font;
                // Matches one-letter open or close tags such as <I> or </S>, which are stripped
                // before drawing and measuring.
                Regex removeTags = new Regex("</?.>");

                // Example: "a$<I>b</I>$c" splits into "a", "<I>b</I>" and "c"; empty pieces from
                // adjacent $ signs are dropped.
                string[] pieces = text.Split("$".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);


                foreach (string piece in pieces)
                {
                    if (piece.StartsWith("<I>"))
                    {
                        currFont = _italicFont;
                    }
                    else if (piece.StartsWith("<G>"))
                    {
                        currFont = _symbolFont;
                    }
                    else if (piece.StartsWith("<S>"))
                    {
                        currFont = _subFont;
                        // Subscript text is drawn 3 pixels lower and 2 to the left; the shift is
                        // undone after drawing.
                        r.Offset(-2, 3);
                    }
                    else if (piece.StartsWith("<B>"))
                    {
                        currFont = _boldFont;
                    }
                    else
                    {
                        // Pieces with no opening tag, including those beginning with "</G>", use
                        // the normal list font.
                        currFont = kryptonListBox1.Font;
                    }

                    g.DrawString(removeTags.Replace(piece, ""), currFont, brush, r, sf);

                    if (piece.StartsWith("<S>"))
                    {
                        r.Offset(2, -3);
                    }

                    // Advances by the measured width, truncated to int, less one pixel so the next
                    // piece follows on the same line.
                    r.Offset((int)g.MeasureString(removeTags.Replace(piece, ""), currFont).Width - 1, 0);

                }
            }
            else
            {
                g.DrawString(text, kryptonListBox1.Font, brush, r, sf);
            }

            brush.Dispose();
        }

        /// <summary>
        /// Order matters: the subscript pair is replaced before the generic "&lt;/FONT&gt;", so any
        /// remaining "&lt;/FONT&gt;" is treated as closing the Symbol font. Example:
        /// "H&lt;SUB&gt;&lt;FONT SIZE=-2&gt;2&lt;/FONT&gt;&lt;/SUB&gt;O" becomes
        /// "H$&lt;S&gt;2&lt;/S&gt;$O".
        /// </summary>
        private string replaceSymbols(string text)
        {
            text = text.Replace("<SUB><FONT SIZE=-2>", "$<S>");
            text = text.Replace("</FONT></SUB>", "</S>$");
            text = text.Replace("<FONT FACE=\"Symbol\">", "$<G>");
            text = text.Replace("</FONT>", "$</G>");
            text = text.Replace("<I>", "$<I>");
            text = text.Replace("</I>", "</I>$");
            text = text.Replace("<B>", "$<B>");
            text = text.Replace("</B>", "</B>$");
            return text;
        }

        /// <summary>
        /// Sets the currently selected item in list and fires event
        /// </summary>
        /// <param name="item">item to select</param>
        public void SetSelectedItem(MedsListItem item)
        {
            kryptonListBox1.SelectedItem = item;
            // Unlike the key and mouse handlers, this raises the event without checking whether an
            // item ended up selected.
            OnSelectionChanged(new SearchListSelectionChangedArgs((MedsListItem)kryptonListBox1.SelectedItem));
        }

        private void kryptonListBox1_KeyUp(object sender, KeyEventArgs e)
        {
            // Fires on every key release while an item is selected, even when the key did not
            // change the selection.
            if(kryptonListBox1.SelectedIndex>-1)
                OnSelectionChanged(new SearchListSelectionChangedArgs((MedsListItem)kryptonListBox1.SelectedItem));
        }

        private void kryptonListBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (kryptonListBox1.SelectedIndex > -1)
                OnSelectionChanged(new SearchListSelectionChangedArgs((MedsListItem)kryptonListBox1.SelectedItem));
        }

        private void clearFilterBtn_Click(object sender, EventArgs e)
        {
            // The empty text goes through TextChanged, which reloads the list filtered by "".
            kryptonTextBox1.Text = "";
            kryptonTextBox1.Focus();
            
        }

        public void SetFilterTerm(string phrase)
        {
            // Filtering happens through TextChanged.
            kryptonTextBox1.Text = phrase;
        }

        /// <summary>
        /// Disposes the list box and fonts and drops the manager, so the panel cannot be filled or
        /// filtered afterwards; pair this with UnsubscribeEvents when discarding the panel.
        /// </summary>
        public void ClearItems()
        {
            kryptonListBox1.DrawItem -= kryptonListBox1_DrawItem;
            kryptonListBox1.KeyUp -= kryptonListBox1_KeyUp;
            kryptonListBox1.MouseUp -= kryptonListBox1_MouseUp;
            kryptonListBox1.SelectedIndexChanged -= kryptonListBox1_SelectedIndexChanged;
            kryptonListBox1.Items.Clear();
            kryptonListBox1.Dispose();
            _boldFont.Dispose();
            _italicFont.Dispose();
            _palette = null;
            _paletteRedirect = null;
            _subFont.Dispose();
            _symbolFont.Dispose();
            manager = null;
        }
    }
}
