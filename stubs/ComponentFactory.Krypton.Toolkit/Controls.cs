// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), outside code that can't be had:
// the simple controls. Each is the Windows Forms control it extends, with the Krypton settings the
// screens set on it kept as plain values.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonForm : Form
    {
        public PaletteElements StateCommon { get; } = new PaletteElements();
        public string TextExtra { get; set; }
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            AutoSize = true;
            ImageAlign = ContentAlignment.MiddleLeft;
            Values = new ContentValues(this, () => Image, v => Image = v);
        }

        public ContentValues Values { get; }
        public LabelStyle LabelStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteContent StateCommon { get; } = new PaletteContent();
        public PaletteContent StateNormal { get; } = new PaletteContent();

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = base.GetPreferredSize(proposedSize);
            if (!string.IsNullOrEmpty(Values?.ExtraText))
                size.Width += TextRenderer.MeasureText(Values.ExtraText, Font).Width + 4;
            return size;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Values.ExtraText)) return;
            // The extra text follows the text, on the same line.
            int x = Padding.Left + TextRenderer.MeasureText(e.Graphics, Text, Font).Width + 4;
            TextRenderer.DrawText(e.Graphics, Values.ExtraText, Font, new Rectangle(x, 0, Math.Max(0, Width - x), Height),
                SystemColors.GrayText, TextFormatFlags.VerticalCenter);
        }
    }

    public class KryptonWrapLabel : Label
    {
        public KryptonWrapLabel() { AutoSize = true; }

        public LabelStyle LabelStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteWrapLabel StateCommon { get; } = new PaletteWrapLabel();
    }

    /// <summary>Text settings of a wrap label.</summary>
    public class PaletteWrapLabel
    {
        public Color TextColor { get; set; }
    }

    public class KryptonLinkLabel : LinkLabel
    {
        public KryptonLinkLabel()
        {
            AutoSize = true;
            Values = new ContentValues(this, () => Image, v => Image = v);
        }

        public ContentValues Values { get; }
        public LabelStyle LabelStyle { get; set; }
        public PaletteContent StateCommon { get; } = new PaletteContent();
        public KryptonContextMenu KryptonContextMenu { get; set; }

        /// <summary>When the link is underlined; sets the Windows Forms link behaviour of the same name.</summary>
        public new KryptonLinkBehavior LinkBehavior
        {
            get { return _linkBehavior; }
            set { _linkBehavior = value; base.LinkBehavior = (System.Windows.Forms.LinkBehavior)Enum.Parse(typeof(System.Windows.Forms.LinkBehavior), value.ToString()); }
        }

        private KryptonLinkBehavior _linkBehavior;

        /// <summary>Raised when the link is clicked.</summary>
        public new event EventHandler LinkClicked;

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            LinkClicked?.Invoke(this, EventArgs.Empty);
        }
    }

    public class KryptonButton : Button
    {
        public KryptonButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
            Values = new ContentValues(this, () => Image, v => Image = v);
            StateCommon.Content.ShortText.Changed += (s, e) => PlaceText();
            StateCommon.Content.Image.Changed += (s, e) => PlaceText();
        }

        /// <summary>
        /// The caption stands under the image when it is aligned to the bottom (then at the button's bottom edge)
        /// or the image to the top but not to the left.
        /// </summary>
        private void PlaceText()
        {
            PaletteContentImage image = StateCommon.Content.Image;
            bool bottom = StateCommon.Content.ShortText.TextV == PaletteRelativeAlign.Far;
            TextImageRelation = bottom || image.ImageV == PaletteRelativeAlign.Near && image.ImageH != PaletteRelativeAlign.Near
                ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            TextAlign = bottom ? ContentAlignment.BottomCenter : ContentAlignment.MiddleCenter;
        }

        public ContentValues Values { get; }
        public ButtonStyle ButtonStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteTriple StateCommon { get; } = new PaletteTriple();
        public PaletteTriple StateNormal { get; } = new PaletteTriple();
        public PaletteTriple StatePressed { get; } = new PaletteTriple();
        public PaletteTriple StateTracking { get; } = new PaletteTriple();
        public PaletteTriple OverrideDefault { get; } = new PaletteTriple();
        public PaletteTriple OverrideFocus { get; } = new PaletteTriple();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ExtraTextPainter.Paint(this, e.Graphics, Values.ExtraText);
        }
    }

    /// <summary>
    /// A button with a drop-down arrow that opens its KryptonContextMenu below it. With Splitter on, a click
    /// left of the arrow is a plain click.
    /// </summary>
    public class KryptonDropButton : KryptonButton
    {
        private const int ArrowWidth = 16;

        public KryptonDropButton() { Padding = new Padding(0, 0, ArrowWidth, 0); }

        public bool Splitter { get; set; } = true;
        public KryptonContextMenu KryptonContextMenu { get; set; }

        /// <summary>The side of the button where its menu opens.</summary>
        public VisualOrientation DropDownPosition { get; set; } = VisualOrientation.Bottom;
        public event EventHandler<ContextPositionMenuArgs> DropDown;

        protected override void OnClick(EventArgs e)
        {
            if (Splitter && PointToClient(Cursor.Position).X < Width - ArrowWidth)
            {
                base.OnClick(e);
                return;
            }
            var args = new ContextPositionMenuArgs();
            DropDown?.Invoke(this, args);
            if (args.Cancel || KryptonContextMenu == null) return;
            Point corner;
            switch (DropDownPosition)
            {
                case VisualOrientation.Top: corner = new Point(0, 0); break;
                case VisualOrientation.Left: corner = new Point(0, 0); break;
                case VisualOrientation.Right: corner = new Point(Width, 0); break;
                default: corner = new Point(0, Height); break;
            }
            KryptonContextMenu.Show(this, PointToScreen(corner));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, "▾", Font, new Rectangle(Width - ArrowWidth, 0, ArrowWidth, Height),
                ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>A button that stays pressed while checked.</summary>
    public class KryptonCheckButton : CheckBox
    {
        public KryptonCheckButton()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
            TextImageRelation = TextImageRelation.ImageBeforeText;
            Values = new ContentValues(this, () => Image, v => Image = v);
        }

        public ContentValues Values { get; }
        public ButtonStyle ButtonStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteTriple StateCommon { get; } = new PaletteTriple();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ExtraTextPainter.Paint(this, e.Graphics, Values.ExtraText);
        }
    }

    /// <summary>Keeps one of its check buttons checked: checking one unchecks the others.</summary>
    public class KryptonCheckSet : Component, ISupportInitialize
    {
        private KryptonCheckButton _checked;

        public KryptonCheckSet() { CheckButtons = new CheckButtonCollection(this); }
        public KryptonCheckSet(IContainer container) : this() { container?.Add(this); }

        public CheckButtonCollection CheckButtons { get; }

        public KryptonCheckButton CheckedButton
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                foreach (KryptonCheckButton b in CheckButtons) b.Checked = b == value;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        private void OnButtonCheckedChanged(object sender, EventArgs e)
        {
            var button = (KryptonCheckButton)sender;
            if (button.Checked) CheckedButton = button;
            else if (button == _checked) button.Checked = true;
        }

        public class CheckButtonCollection : Collection<KryptonCheckButton>
        {
            private readonly KryptonCheckSet _set;
            internal CheckButtonCollection(KryptonCheckSet set) { _set = set; }

            protected override void InsertItem(int index, KryptonCheckButton item)
            {
                base.InsertItem(index, item);
                item.CheckedChanged += _set.OnButtonCheckedChanged;
                if (item.Checked) _set.CheckedButton = item;
            }

            protected override void RemoveItem(int index)
            {
                this[index].CheckedChanged -= _set.OnButtonCheckedChanged;
                base.RemoveItem(index);
            }
        }
    }

    public class ColorEventArgs : EventArgs
    {
    }

    /// <summary>A button that lets the user pick a colour and shows it in a strip under its image.</summary>
    public class KryptonColorButton : KryptonButton
    {
        private Color _selectedColor = Color.Red;

        public Color SelectedColor
        {
            get { return _selectedColor; }
            set
            {
                if (_selectedColor == value) return;
                _selectedColor = value;
                Invalidate();
                SelectedColorChanged?.Invoke(this, new ColorEventArgs());
            }
        }

        public event EventHandler<ColorEventArgs> SelectedColorChanged;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (var dialog = new ColorDialog { Color = _selectedColor })
            {
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    SelectedColor = dialog.Color;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var brush = new SolidBrush(_selectedColor))
                e.Graphics.FillRectangle(brush, 4, Height - 7, Width - 8, 3);
        }
    }

    public class KryptonTextBox : TextBox
    {
        public KryptonTextBox()
        {
            ButtonSpecs = new ButtonSpecCollection<ButtonSpecAny>(this);
            ToolTipManager = new ToolTipManager(ButtonSpecs.ToolTip);
        }

        public ButtonSpecCollection<ButtonSpecAny> ButtonSpecs { get; }
        public ToolTipManager ToolTipManager { get; }

        /// <summary>The text box itself.</summary>
        public TextBox TextBox => this;

        /// <summary>Whether the button specs show their tool tips.</summary>
        public bool AllowButtonSpecToolTips
        {
            get { return ButtonSpecs.ToolTip.Active; }
            set { ButtonSpecs.ToolTip.Active = value; }
        }
        public bool AlwaysActive { get; set; }
        public InputControlStyle InputControlStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteTriple StateCommon { get; } = new PaletteTriple();
        public PaletteTriple StateActive { get; } = new PaletteTriple();
        public PaletteTriple StateDisabled { get; } = new PaletteTriple();
    }

    public class KryptonRichTextBox : RichTextBox
    {
        public InputControlStyle InputControlStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteTriple StateCommon { get; } = new PaletteTriple();
        public PaletteTriple StateActive { get; } = new PaletteTriple();
    }

    public class KryptonMaskedTextBox : MaskedTextBox
    {
        public KryptonMaskedTextBox() { ButtonSpecs = new ButtonSpecCollection<ButtonSpecAny>(this); }

        public ButtonSpecCollection<ButtonSpecAny> ButtonSpecs { get; }

        /// <summary>Whether the button specs show their tool tips.</summary>
        public bool AllowButtonSpecToolTips
        {
            get { return ButtonSpecs.ToolTip.Active; }
            set { ButtonSpecs.ToolTip.Active = value; }
        }

        public InputControlStyle InputControlStyle { get; set; }
        public bool AlwaysActive { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteTriple StateCommon { get; } = new PaletteTriple();
        public PaletteTriple StateActive { get; } = new PaletteTriple();
    }

    public class KryptonNumericUpDown : NumericUpDown
    {
        public bool AlwaysActive { get; set; }
        public PaletteTriple StateCommon { get; } = new PaletteTriple();
        public PaletteTriple StateActive { get; } = new PaletteTriple();
    }

    public class KryptonDateTimePicker : DateTimePicker
    {
        public bool AlwaysActive { get; set; }
        public PaletteTriple StateCommon { get; } = new PaletteTriple();
        public PaletteTriple StateActive { get; } = new PaletteTriple();
        public DateTime CalendarTodayDate { get; set; } = DateTime.Today;
        public string CalendarTodayText { get; set; }

        /// <summary>
        /// The value, or null while the check box is shown and unchecked. Setting a date (kept within MinDate and
        /// MaxDate) checks the box; setting anything else unchecks it.
        /// </summary>
        public object ValueNullable
        {
            get { return ShowCheckBox && !Checked ? null : (object)Value; }
            set
            {
                if (value is DateTime date)
                {
                    Value = date < MinDate ? MinDate : date > MaxDate ? MaxDate : date;
                    if (ShowCheckBox) Checked = true;
                }
                else if (ShowCheckBox)
                {
                    Checked = false;
                }
            }
        }
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public KryptonComboBox()
        {
            ButtonSpecs = new ButtonSpecCollection<ButtonSpecAny>(this, SystemInformation.VerticalScrollBarWidth);
        }

        public ButtonSpecCollection<ButtonSpecAny> ButtonSpecs { get; }

        /// <summary>The inner combo box (its events, owner drawing): here the control itself.</summary>
        public ComboBox ComboBox
        {
            get { return this; }
        }

        /// <summary>Whether the button specs show their tool tips.</summary>
        public bool AllowButtonSpecToolTips
        {
            get { return ButtonSpecs.ToolTip.Active; }
            set { ButtonSpecs.ToolTip.Active = value; }
        }

        public bool AlwaysActive { get; set; }
        public InputControlStyle InputControlStyle { get; set; }
        public ButtonStyle ItemStyle { get; set; }
        public ButtonStyle DropButtonStyle { get; set; }
        public PaletteBackStyle DropBackStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteElements StateCommon { get; } = new PaletteElements();
        public PaletteElements StateActive { get; } = new PaletteElements();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonCheckBox : CheckBox
    {
        private VisualOrientation _checkPosition = VisualOrientation.Left;

        public KryptonCheckBox()
        {
            AutoSize = true;
            Values = new ContentValues(this, () => Image, v => Image = v);
            StateCommon.ShortText.Changed += (s, e) => { if (StateCommon.ShortText.Font != null) Font = StateCommon.ShortText.Font; };
        }

        /// <summary>The side of the text where the check box is.</summary>
        public VisualOrientation CheckPosition
        {
            get { return _checkPosition; }
            set
            {
                _checkPosition = value;
                CheckAlign = value == VisualOrientation.Right ? ContentAlignment.MiddleRight
                    : value == VisualOrientation.Top ? ContentAlignment.TopCenter
                    : value == VisualOrientation.Bottom ? ContentAlignment.BottomCenter : ContentAlignment.MiddleLeft;
            }
        }

        public ContentValues Values { get; }
        public LabelStyle LabelStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteContent StateCommon { get; } = new PaletteContent();
    }

    public class KryptonRadioButton : RadioButton
    {
        public KryptonRadioButton()
        {
            AutoSize = true;
            Values = new ContentValues(this, () => Image, v => Image = v);
        }

        public ContentValues Values { get; }
        public LabelStyle LabelStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteContent StateCommon { get; } = new PaletteContent();
    }

    public class KryptonListBox : ListBox
    {
        /// <summary>The list box itself.</summary>
        public ListBox ListBox => this;
        public PaletteBackStyle BackStyle { get; set; }
        public new PaletteBorderStyle BorderStyle { get; set; }
        public ButtonStyle ItemStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteElements StateCommon { get; } = new PaletteElements();
    }

    public class KryptonCheckedListBox : CheckedListBox
    {
    }

    public class KryptonTrackBar : TrackBar
    {
        public bool DrawBackground { get; set; }
    }

    public class KryptonMonthCalendar : MonthCalendar
    {
        public string TodayText { get; set; }
        public ButtonStyle DayStyle { get; set; }
        public PaletteElements OverrideBolded { get; } = new PaletteElements();
    }

    /// <summary>A thin line along one side, drawn in StateCommon.Color1 (or the system's dark control colour).</summary>
    public class KryptonBorderEdge : Control
    {
        private Orientation _orientation = Orientation.Horizontal;

        public KryptonBorderEdge()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            AutoSize = true;
        }

        public Orientation Orientation
        {
            get { return _orientation; }
            set { _orientation = value; PerformLayout(); Invalidate(); }
        }

        public PaletteBorderStyle BorderStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteBorder StateCommon { get; } = new PaletteBorder();

        public AutoSizeMode AutoSizeMode
        {
            get { return GetAutoSizeMode(); }
            set { SetAutoSizeMode(value); }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return _orientation == Orientation.Horizontal ? new Size(Width, 1) : new Size(1, Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color color = StateCommon.Color1.IsEmpty || StateCommon.Color1.A == 0 ? SystemColors.ControlDark : StateCommon.Color1;
            using (var pen = new Pen(color))
            {
                if (_orientation == Orientation.Horizontal) e.Graphics.DrawLine(pen, 0, 0, Width, 0);
                else e.Graphics.DrawLine(pen, 0, 0, 0, Height);
            }
        }
    }
}
