// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), outside code that can't be had:
// the Values of a control (text, extra text and image that it shows) and the button specs, small
// buttons shown at an edge of a control that raise Click.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// What a control shows: Text is the control's own Text, Image the control's image (where the control
    /// has one), ExtraText a second, smaller text that the control paints beside it.
    /// </summary>
    public class ContentValues
    {
        private readonly Control _owner;
        internal Control Owner => _owner;
        private readonly Func<Image> _getImage;
        private readonly Action<Image> _setImage;
        private Image _image;
        private string _extraText = string.Empty;

        public ContentValues(Control owner, Func<Image> getImage = null, Action<Image> setImage = null)
        {
            _owner = owner;
            _getImage = getImage;
            _setImage = setImage;
            owner.TextChanged += (s, e) => TextChanged?.Invoke(this, e);
        }

        /// <summary>Raised when Text changes.</summary>
        public event EventHandler TextChanged;

        public string Text
        {
            get { return _owner.Text; }
            set { _owner.Text = value; }
        }

        public string ExtraText
        {
            get { return _extraText; }
            set
            {
                _extraText = value ?? string.Empty;
                if (_owner.AutoSize && _owner.Dock == DockStyle.None) _owner.Size = _owner.GetPreferredSize(Size.Empty);
                _owner.Invalidate();
            }
        }

        public Image Image
        {
            get { return _getImage != null ? _getImage() : _image; }
            set
            {
                if (_setImage != null) _setImage(value); else _image = value;
                _owner.Invalidate();
            }
        }

        public Color ImageTransparentColor { get; set; }

        public ButtonImageStates ImageStates { get; } = new ButtonImageStates();
    }

    /// <summary>Values of a header: Heading is the text shown, Description the extra text.</summary>
    public class HeaderValues : ContentValues
    {
        public HeaderValues(Control owner, Func<Image> getImage = null, Action<Image> setImage = null)
            : base(owner, getImage, setImage) { }

        public string Heading
        {
            get { return Text; }
            set { Text = value; }
        }

        public string Description
        {
            get { return ExtraText; }
            set { ExtraText = value; }
        }

        /// <summary>Repaints the header (and lays it out again when asked).</summary>
        public void PerformNeedPaint(bool needLayout)
        {
            if (needLayout) Owner.PerformLayout();
            Owner.Invalidate();
        }
    }

    /// <summary>Images of a check button for its checked states.</summary>
    public class ButtonImageStates
    {
        public Image ImageCheckedNormal { get; set; }
        public Image ImageCheckedPressed { get; set; }
        public Image ImageCheckedTracking { get; set; }
    }

    internal static class ExtraTextPainter
    {
        /// <summary>Paints a control's extra text in its bottom right corner.</summary>
        public static void Paint(Control control, Graphics g, string extraText)
        {
            if (string.IsNullOrEmpty(extraText)) return;
            using (var font = new Font(control.Font.FontFamily, Math.Max(6f, control.Font.Size - 1)))
            {
                TextRenderer.DrawText(g, extraText, font, Rectangle.Inflate(control.ClientRectangle, -3, -2),
                    SystemColors.GrayText, TextFormatFlags.Right | TextFormatFlags.Bottom | TextFormatFlags.WordBreak);
            }
        }
    }

    /// <summary>A small button that a control shows at one of its edges.</summary>
    public abstract class ButtonSpec : Component
    {
        private string _text = string.Empty;
        private Image _image;
        private bool _visible = true;
        private ButtonEnabled _enabled = ButtonEnabled.True;
        private PaletteButtonSpecStyle _type;
        private ButtonCheckState _checked;

        internal event EventHandler Changed;

        public string Text { get { return _text; } set { _text = value; OnChanged(); } }
        public string ExtraText { get; set; }
        public Image Image { get { return _image; } set { _image = value; OnChanged(); } }
        public string UniqueName { get; set; }
        public string ToolTipTitle { get; set; }
        public string ToolTipBody { get; set; }
        public Image ToolTipImage { get; set; }
        public LabelStyle ToolTipStyle { get; set; }
        public PaletteButtonStyle Style { get; set; }
        public PaletteButtonSpecStyle Type { get { return _type; } set { _type = value; OnChanged(); } }
        public PaletteRelativeEdgeAlign Edge { get; set; }
        public PaletteButtonOrientation Orientation { get; set; }
        public bool Visible { get { return _visible; } set { _visible = value; OnChanged(); } }
        public ButtonEnabled Enabled { get { return _enabled; } set { _enabled = value; OnChanged(); } }
        public ButtonCheckState Checked { get { return _checked; } set { _checked = value; OnChanged(); } }
        public KryptonContextMenu KryptonContextMenu { get; set; }
        public object Tag { get; set; }

        public event EventHandler Click;

        internal void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The sign a button of this type shows when it has neither text nor image.</summary>
        internal string Glyph
        {
            get
            {
                switch (_type)
                {
                    case PaletteButtonSpecStyle.Close: return "×";
                    case PaletteButtonSpecStyle.DropDown: return "▾";
                    case PaletteButtonSpecStyle.RibbonMinimize: return "^";
                    default: return string.Empty;
                }
            }
        }
    }

    public class ButtonSpecAny : ButtonSpec
    {
    }

    public class ButtonSpecHeaderGroup : ButtonSpec
    {
    }

    /// <summary>
    /// The button specs of a control. Each one shows as a small button at the control's right edge (left edge
    /// for Edge Near), follows the spec's Text, Image, Visible and Enabled, and a click on it raises the spec's
    /// Click and opens its KryptonContextMenu.
    /// </summary>
    public class ButtonSpecCollection<T> : Collection<T> where T : ButtonSpec
    {
        private readonly Control _owner;
        private readonly int _rightInset;
        private readonly ToolTip _toolTip = new ToolTip { Active = false };

        /// <summary>The tool tip that shows the specs' ToolTipTitle and ToolTipBody (off until allowed).</summary>
        internal ToolTip ToolTip => _toolTip;

        public ButtonSpecCollection(Control owner) : this(owner, 0) { }

        internal ButtonSpecCollection(Control owner, int rightInset)
        {
            _owner = owner;
            _rightInset = rightInset;
            owner.Resize += (s, e) => Arrange();
        }

        public void AddRange(T[] specs)
        {
            foreach (T spec in specs) Add(spec);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            var view = new ButtonSpecView(item, _toolTip);
            item.Changed += OnSpecChanged;
            _owner.Controls.Add(view);
            view.BringToFront();
            Arrange();
        }

        protected override void RemoveItem(int index)
        {
            T item = this[index];
            base.RemoveItem(index);
            item.Changed -= OnSpecChanged;
            foreach (Control c in _owner.Controls)
            {
                if (c is ButtonSpecView v && v.Spec == item)
                {
                    _owner.Controls.Remove(v);
                    v.Dispose();
                    break;
                }
            }
            Arrange();
        }

        protected override void ClearItems()
        {
            while (Count > 0) RemoveItem(Count - 1);
        }

        private void OnSpecChanged(object sender, EventArgs e)
        {
            foreach (Control c in _owner.Controls)
                if (c is ButtonSpecView v && v.Spec == sender) v.Refresh();
            Arrange();
        }

        /// <summary>The width of the specs side by side, on a strip <paramref name="height"/> high.</summary>
        public int GetWidth(int height)
        {
            int width = 0;
            foreach (T spec in this) width += SpecWidth(spec, height);
            return width;
        }

        /// <summary>A spec is a square of at most 22 px; one that shows text and no image is as wide as its text.</summary>
        private int SpecWidth(T spec, int height)
        {
            int width = Math.Min(height, 22);
            if (spec.Image == null && !string.IsNullOrEmpty(spec.Text))
                width = Math.Max(width, TextRenderer.MeasureText(spec.Text, _owner.Font).Width + 6);
            return width;
        }

        private void Arrange()
        {
            int size = Math.Max(16, _owner.ClientSize.Height);
            int right = _owner.ClientSize.Width - _rightInset;
            int left = 0;
            foreach (T spec in this)
            {
                foreach (Control c in _owner.Controls)
                {
                    if (!(c is ButtonSpecView v) || v.Spec != spec || !spec.Visible) continue;
                    int width = SpecWidth(spec, size);
                    if (spec.Edge == PaletteRelativeEdgeAlign.Near)
                    {
                        v.SetBounds(left, 0, width, size);
                        left += width;
                    }
                    else
                    {
                        right -= width;
                        v.SetBounds(right, 0, width, size);
                    }
                }
            }
        }
    }

    internal sealed class ButtonSpecView : Button
    {
        private readonly ToolTip _toolTip;

        public ButtonSpecView(ButtonSpec spec, ToolTip toolTip)
        {
            Spec = spec;
            _toolTip = toolTip;
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            TabStop = false;
            Cursor = Cursors.Default;
            Padding = Padding.Empty;
            BackColor = SystemColors.Control;
            ForeColor = SystemColors.ControlText;
            Refresh();
        }

        public ButtonSpec Spec { get; }

        public override void Refresh()
        {
            Text = Spec.Image == null ? (string.IsNullOrEmpty(Spec.Text) ? Spec.Glyph : Spec.Text) : string.Empty;
            Visible = Spec.Visible;
            Enabled = Spec.Enabled != ButtonEnabled.False;
            _toolTip.SetToolTip(this, string.IsNullOrEmpty(Spec.ToolTipTitle) ? Spec.ToolTipBody
                : Spec.ToolTipTitle + Environment.NewLine + Spec.ToolTipBody);
            base.Refresh();
        }

        /// <summary>Draws the image or text centred; small buttons leave the system's own text margins no room.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            if (Spec.Image != null)
                e.Graphics.DrawImage(Spec.Image, (Width - Spec.Image.Width) / 2, (Height - Spec.Image.Height) / 2,
                    Spec.Image.Width, Spec.Image.Height);
            else
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Spec.PerformClick();
            Spec.KryptonContextMenu?.Show(this, PointToScreen(new Point(0, Height)));
        }
    }

    /// <summary>Timing of the tool tips of a control's button specs.</summary>
    public class ToolTipManager
    {
        private readonly ToolTip _toolTip;
        internal ToolTipManager(ToolTip toolTip) { _toolTip = toolTip; }

        /// <summary>Milliseconds the mouse rests on a button before its tool tip shows.</summary>
        public int ShowInterval
        {
            get { return _toolTip.InitialDelay; }
            set { _toolTip.InitialDelay = value; }
        }
    }
}
