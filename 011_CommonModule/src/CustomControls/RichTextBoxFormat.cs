/*
 * A toolbar of font size, bold, italic, underline, alignment and colour controls that drives the
 * selection of an attached KryptonRichTextBox. Assigning TextBox subscribes this control to the
 * box's selection, cursor and key events, and each of those events calls SetButtons so the toolbar
 * mirrors the formatting at the caret. In the other direction, every toolbar handler writes
 * straight to the box's Selection properties and then hands focus back to the box. The style,
 * alignment and colour handlers use _textBox without a null check, so TextBox must be assigned
 * before the user clicks them.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Text;
using CommonModule;

namespace CommonModule.CustomControls
{
    public partial class RichTextBoxFormat : UserControl
    {
        private void fontFamilyComboBox_DropDownClosed(object sender, EventArgs e)
        {
            TextBoxFocus();
        }

        private void fontFamilyComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFont();
        }

        private void fontSizeComboBox_DropDownClosed(object sender, EventArgs e)
        {
            TextBoxFocus();
        }

        /// <summary>
        /// Returning focus after each toolbar action lets the user keep typing without clicking
        /// back into the text.
        /// </summary>
        void TextBoxFocus()
        {
            if (_textBox != null)
                _textBox.Focus();
        }

        private void fontSizeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetFont();
        }

        private void boldCheckButton_Click(object sender, EventArgs e)
        {
            // SelectionFont is null when the selection spans more than one font, and then nothing
            // changes. XOR flips only the bold bit: Bold|Italic ^ Bold gives Italic, and Italic ^
            // Bold gives Bold|Italic.
            if (_textBox.SelectionFont != null)
                _textBox.SelectionFont = new Font(_textBox.SelectionFont, _textBox.SelectionFont.Style ^ FontStyle.Bold);
            TextBoxFocus();
        }

        private void italicCheckButton_Click(object sender, EventArgs e)
        {
            if (_textBox.SelectionFont != null)
                _textBox.SelectionFont = new Font(_textBox.SelectionFont, _textBox.SelectionFont.Style ^ FontStyle.Italic);
            TextBoxFocus();
        }

        private void underlineCheckButton_Click(object sender, EventArgs e)
        {
            if (_textBox.SelectionFont != null)
                _textBox.SelectionFont = new Font(_textBox.SelectionFont, _textBox.SelectionFont.Style ^ FontStyle.Underline);
            TextBoxFocus();
        }

        private void leftCheckButton_Click(object sender, EventArgs e)
        {
            _textBox.SelectionAlignment = HorizontalAlignment.Left;
            TextBoxFocus();
        }

        private void centerCheckButton_Click(object sender, EventArgs e)
        {
            _textBox.SelectionAlignment = HorizontalAlignment.Center;
            TextBoxFocus();
        }

        private void rightCheckButton_Click(object sender, EventArgs e)
        {
            _textBox.SelectionAlignment = HorizontalAlignment.Right;
            TextBoxFocus();
        }

        private void colorColorButton_Click(object sender, EventArgs e)
        {
            // Clicking reapplies the colour already on the button. A newly picked colour arrives
            // through SelectedColorChanged below.
            _textBox.SelectionColor = colorColorButton.SelectedColor;
            TextBoxFocus();
        }

        private void colorColorButton_SelectedColorChanged(object sender, ComponentFactory.Krypton.Toolkit.ColorEventArgs e)
        {
            _textBox.SelectionColor = colorColorButton.SelectedColor;
            TextBoxFocus();
        }

        /// <summary>
        /// Selection and cursor changes both resync the toolbar from the text box.
        /// </summary>
        void _textBox_SelectionChanged(object sender, EventArgs e)
        {
            SetButtons();
        }

        void _textBox_CursorChanged(object sender, EventArgs e)
        {
            SetButtons();
        }
        /// <summary>
        /// This is the text box the toolbar formats. It is set only through the TextBox property.
        /// </summary>
        ComponentFactory.Krypton.Toolkit.KryptonRichTextBox _textBox;
        /// <summary>
        /// These keyboard shortcuts toggle the same style bits as the toolbar buttons, again by XOR
        /// on the current style.
        /// </summary>
        void _textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.B))
            {
                if (_textBox.SelectionFont != null)
                {
                    _textBox.SelectionFont = new Font(_textBox.SelectionFont, _textBox.SelectionFont.Style ^ FontStyle.Bold);
                }
            }
            else if (e.KeyData == (Keys.Control | Keys.I))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (_textBox.SelectionFont != null)
                {
                    _textBox.SelectionFont = new Font(_textBox.SelectionFont, _textBox.SelectionFont.Style ^ FontStyle.Italic);
                }
            }
            else if (e.KeyData == (Keys.Control | Keys.U))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (_textBox.SelectionFont != null)
                {
                    _textBox.SelectionFont = new Font(_textBox.SelectionFont, _textBox.SelectionFont.Style ^ FontStyle.Underline);
                }
            }
        }

        void InitializeControls()
        {
            fillFontCombo();
        }

        void fillFontCombo()
        {
        }

        /// <summary>
        /// Applies the size chosen in the combo box to the selection.
        /// </summary>
        void SetFont()
        {
            if (_textBox == null)
                return;
            float fontSize;
            // A null SelectedItem becomes "", which fails to parse, so no font is applied but
            // focus is still returned.
            if (float.TryParse(fontSizeComboBox.SelectedItem+"", out fontSize))
            {
                string fontFamilyName = "Times New Roman";
                FontStyle newFontStyle = FontStyle.Regular;
                // A mixed-font selection has no single font to copy, so the fallback family is
                // used and the style is built from the three check buttons.
                if (_textBox.SelectionFont == null)
                {
                    newFontStyle =
                        (boldCheckButton.Checked == true ? FontStyle.Bold : FontStyle.Regular) |
                        (italicCheckButton.Checked == true ? FontStyle.Italic : FontStyle.Regular) |
                        (underlineCheckButton.Checked == true ? FontStyle.Underline : FontStyle.Regular);
                }
                else
                {
                    // With one font selected, only the size changes: Arial 10 Bold with "14"
                    // chosen becomes Arial 14 Bold.
                    fontFamilyName = _textBox.SelectionFont.Name;
                    newFontStyle = _textBox.SelectionFont.Style;
                }
                Font newFont = new Font(fontFamilyName, fontSize, newFontStyle);
                _textBox.SelectionFont = newFont;
            }
            TextBoxFocus();
        }

        /// <summary>
        /// Copies the selection's formatting into the buttons. On a mixed-font selection, the style
        /// buttons and the size box are left as they were.
        /// </summary>
        void SetButtons()
        {
            if (_textBox == null)
                return;
            if (_textBox.SelectionFont != null)
            {
                italicCheckButton.Checked = _textBox.SelectionFont.Italic;
                underlineCheckButton.Checked = _textBox.SelectionFont.Underline;
                boldCheckButton.Checked = _textBox.SelectionFont.Bold;

                // The float size is matched as text: 12f gives "12", which is in the list, while
                // 10.5f gives "10.5", which is not, so the combo keeps its old value.
                if (fontSizeComboBox.Items.Contains(_textBox.SelectionFont.Size + ""))
                {
                    fontSizeComboBox.SelectedItem = _textBox.SelectionFont.Size + "";
                }

            }
            Color selectedColor = _textBox.SelectionColor;
            // A mixed-colour selection reports Color.Empty and leaves the button as it is. Any
            // other colour raises SelectedColorChanged, which writes the same colour back to the
            // selection.
            if (!selectedColor.IsEmpty)
                colorColorButton.SelectedColor = selectedColor;
            // Exactly one alignment button ends up checked for each of the three alignments.
            switch (_textBox.SelectionAlignment)
            {
                case HorizontalAlignment.Center:
                    leftCheckButton.Checked = false;
                    centerCheckButton.Checked = true;
                    rightCheckButton.Checked = false;
                    break;
                case HorizontalAlignment.Left:
                    leftCheckButton.Checked = true;
                    centerCheckButton.Checked = false;
                    rightCheckButton.Checked = false;
                    break;
                case HorizontalAlignment.Right:
                    leftCheckButton.Checked = false;
                    centerCheckButton.Checked = false;
                    rightCheckButton.Checked = true;
                    break;
                default:
                    break;
            }
        }

        public RichTextBoxFormat()
        {
            InitializeComponent();
            // InitializeComponent must run first because it creates the controls used here.
            InitializeControls();
        }
        
        /// <summary>
        /// This exposes the changesKB button, which the designer leaves hidden. This control
        /// attaches no handler to it.
        /// </summary>
        public ComponentFactory.Krypton.Toolkit.KryptonButton ChangeKB
        {
            get { return changesKB; }
        }
        public ComponentFactory.Krypton.Toolkit.KryptonRichTextBox TextBox 
        {
            get { return _textBox; }
            // The setter subscribes to the new box's events and calls SetButtons immediately, so
            // the toolbar reflects the current selection before any event fires.
            set 
            { 
                _textBox = value;
                _textBox.CursorChanged += _textBox_CursorChanged;
                _textBox.SelectionChanged += _textBox_SelectionChanged;
                _textBox.KeyDown += new KeyEventHandler(_textBox_KeyDown);
                SetButtons();
            }
        }
        /// <summary>
        /// Reads and writes the first background colour of the panel that fills the control.
        /// </summary>
        public Color BackgroundColor
        {
            get { return kryptonPanel1.StateCommon.Color1; }
            set { kryptonPanel1.StateCommon.Color1 = value; }
        }
    }
}
