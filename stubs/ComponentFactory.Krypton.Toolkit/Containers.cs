// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), outside code that can't be had:
// panels, groups, headers, the split container and the bread crumb. Each holds its child controls in a
// Windows Forms panel (Panel / Panel1 / Panel2) as the screens' designer code expects.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonPanel : Panel, ISupportInitialize
    {
        public PaletteBackStyle PanelBackStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteBack StateCommon { get; } = new PaletteBack();
        public PaletteBack StateNormal { get; } = new PaletteBack();

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The panel inside a group, group box or header group that holds its child controls.</summary>
    public class KryptonGroupPanel : KryptonPanel
    {
        public KryptonGroupPanel() { Dock = DockStyle.Fill; }
    }

    public class KryptonGroup : Panel, ISupportInitialize
    {
        public KryptonGroup()
        {
            Panel = new KryptonGroupPanel();
            Controls.Add(Panel);
        }

        public KryptonGroupPanel Panel { get; }
        public PaletteBackStyle GroupBackStyle { get; set; }
        public PaletteBorderStyle GroupBorderStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteTriple StateCommon { get; } = new PaletteTriple();

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A group box whose caption is Values.Heading.</summary>
    public class KryptonGroupBox : GroupBox, ISupportInitialize
    {
        public KryptonGroupBox()
        {
            Panel = new KryptonGroupPanel();
            Controls.Add(Panel);
            Values = new HeaderValues(this);
        }

        public KryptonGroupPanel Panel { get; }
        public HeaderValues Values { get; }
        public LabelStyle CaptionStyle { get; set; }
        public PaletteBackStyle GroupBackStyle { get; set; }
        public PaletteBorderStyle GroupBorderStyle { get; set; }
        public PaletteElements StateCommon { get; } = new PaletteElements();

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A header bar: its image, then Values.Heading, then Values.Description, and its button specs.</summary>
    public class KryptonHeader : Label
    {
        public KryptonHeader()
        {
            BackColor = SystemColors.GradientInactiveCaption;
            Font = new Font(Font, FontStyle.Bold);
            Size = new Size(186, 26);
            Values = new HeaderValues(this, () => Image, v => Image = v);
            ButtonSpecs = new ButtonSpecCollection<ButtonSpecAny>(this);
        }

        public HeaderValues Values { get; }
        public ButtonSpecCollection<ButtonSpecAny> ButtonSpecs { get; }
        public HeaderStyle HeaderStyle { get; set; }
        public PaletteTriple StateCommon { get; } = new PaletteTriple();

        protected override void OnPaint(PaintEventArgs e)
        {
            int x = 3;
            if (Image != null)
            {
                e.Graphics.DrawImage(Image, x, (Height - Image.Height) / 2, Image.Width, Image.Height);
                x += Image.Width + 3;
            }
            var area = new Rectangle(x, 0, Math.Max(0, Width - x), Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, area, ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            if (!string.IsNullOrEmpty(Values.Description))
            {
                int headingWidth = TextRenderer.MeasureText(e.Graphics, Text, Font).Width;
                area = new Rectangle(x + headingWidth + 6, 0, Math.Max(0, Width - x - headingWidth - 6), Height);
                using (var font = new Font(Font, FontStyle.Regular))
                    TextRenderer.DrawText(e.Graphics, Values.Description, font, area, ForeColor,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }

    /// <summary>
    /// A panel with a primary header above and a secondary header below its inner Panel. Collapsed leaves only
    /// the headers showing.
    /// </summary>
    public class KryptonHeaderGroup : Panel, ISupportInitialize
    {
        private readonly KryptonHeader _primary = new KryptonHeader { Dock = DockStyle.Top };
        private readonly KryptonHeader _secondary = new KryptonHeader { Dock = DockStyle.Bottom };
        private bool _collapsed;
        private int _expandedHeight;

        public KryptonHeaderGroup()
        {
            Panel = new KryptonGroupPanel();
            Controls.Add(Panel);
            Controls.Add(_primary);
            Controls.Add(_secondary);
            ButtonSpecs = new HeaderGroupButtonSpecCollection(_primary);
        }

        public KryptonGroupPanel Panel { get; }
        public HeaderValues ValuesPrimary => _primary.Values;
        public HeaderValues ValuesSecondary => _secondary.Values;
        public HeaderGroupButtonSpecCollection ButtonSpecs { get; }
        public HeaderStyle HeaderStylePrimary { get { return _primary.HeaderStyle; } set { _primary.HeaderStyle = value; } }
        public HeaderStyle HeaderStyleSecondary { get { return _secondary.HeaderStyle; } set { _secondary.HeaderStyle = value; } }
        public bool AutoCollapseArrow { get; set; }
        public PaletteElements StateCommon { get; } = new PaletteElements();

        public bool HeaderVisiblePrimary
        {
            get { return _primaryShown; }
            set { _primaryShown = value; _primary.Visible = value; }
        }

        public bool HeaderVisibleSecondary
        {
            get { return _secondaryShown; }
            set { _secondaryShown = value; _secondary.Visible = value; }
        }

        private bool _primaryShown = true, _secondaryShown = true;

        public bool Collapsed
        {
            get { return _collapsed; }
            set
            {
                if (_collapsed == value) return;
                _collapsed = value;
                Panel.Visible = !value;
                if (value)
                {
                    _expandedHeight = Height;
                    Height = (_primaryShown ? _primary.Height : 0) + (_secondaryShown ? _secondary.Height : 0);
                }
                else if (_expandedHeight > 0)
                {
                    Height = _expandedHeight;
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        public class HeaderGroupButtonSpecCollection : ButtonSpecCollection<ButtonSpecHeaderGroup>
        {
            public HeaderGroupButtonSpecCollection(Control owner) : base(owner) { }
        }
    }

    /// <summary>A panel of a split container.</summary>
    public class KryptonSplitterPanel : KryptonPanel
    {
        public KryptonSplitterPanel() { Dock = DockStyle.Fill; }
    }

    /// <summary>A split container whose Panel1 and Panel2 are Krypton panels filling the two sides.</summary>
    public class KryptonSplitContainer : SplitContainer
    {
        public KryptonSplitContainer()
        {
            Panel1 = new KryptonSplitterPanel();
            Panel2 = new KryptonSplitterPanel();
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }

        public new KryptonSplitterPanel Panel1 { get; }
        public new KryptonSplitterPanel Panel2 { get; }
        public SeparatorStyle SeparatorStyle { get; set; }
        public PaletteBackStyle ContainerBackStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteElements StateCommon { get; } = new PaletteElements();
    }

    /// <summary>An item with a text and an image, as lists and bread crumbs show it.</summary>
    public class KryptonListItem : Component
    {
        private string _shortText = string.Empty;

        public KryptonListItem() { }
        public KryptonListItem(string shortText) { _shortText = shortText; }

        public string ShortText
        {
            get { return _shortText; }
            set { _shortText = value; OnTextChanged(); }
        }

        public Image Image { get; set; }
        public object Tag { get; set; }

        internal virtual void OnTextChanged() { }

        public override string ToString() => _shortText;
    }

    /// <summary>A level of a bread crumb: its own text and the items one level below it.</summary>
    public class KryptonBreadCrumbItem : KryptonListItem
    {
        public KryptonBreadCrumbItem() { Items = new BreadCrumbItems(this); }
        public KryptonBreadCrumbItem(string shortText) : base(shortText) { Items = new BreadCrumbItems(this); }

        public BreadCrumbItems Items { get; }
        internal KryptonBreadCrumbItem Parent { get; private set; }
        internal KryptonBreadCrumb Owner { get; set; }

        /// <summary>Tells the bread crumb showing this item's tree to show its path again.</summary>
        internal override void OnTextChanged()
        {
            KryptonBreadCrumbItem root = this;
            while (root.Parent != null) root = root.Parent;
            root.Owner?.ShowPath();
        }

        public class BreadCrumbItems : Collection<KryptonBreadCrumbItem>
        {
            private readonly KryptonBreadCrumbItem _parent;
            internal BreadCrumbItems(KryptonBreadCrumbItem parent) { _parent = parent; }

            protected override void InsertItem(int index, KryptonBreadCrumbItem item)
            {
                base.InsertItem(index, item);
                item.Parent = _parent;
                _parent.OnTextChanged();
            }

            protected override void RemoveItem(int index)
            {
                this[index].Parent = null;
                base.RemoveItem(index);
                _parent.OnTextChanged();
            }

            protected override void ClearItems()
            {
                foreach (KryptonBreadCrumbItem item in this) item.Parent = null;
                base.ClearItems();
                _parent.OnTextChanged();
            }
        }
    }

    /// <summary>
    /// Shows the path from RootItem to SelectedItem as links; a link selects its level, and the arrow after
    /// a level lists the items below it to select one.
    /// </summary>
    public class KryptonBreadCrumb : FlowLayoutPanel, ISupportInitialize
    {
        private KryptonBreadCrumbItem _selected;
        private readonly ContextMenuStrip _menu = new ContextMenuStrip();

        public KryptonBreadCrumb()
        {
            WrapContents = false;
            RootItem = new KryptonBreadCrumbItem { Owner = this };
            _selected = RootItem;
            ShowPath();
        }

        public KryptonBreadCrumbItem RootItem { get; }
        public PaletteBackStyle ControlBackStyle { get; set; }
        public PaletteElements StateCommon { get; } = new PaletteElements();
        public event EventHandler SelectedItemChanged;

        public KryptonBreadCrumbItem SelectedItem
        {
            get { return _selected; }
            set
            {
                if (_selected == value) return;
                _selected = value;
                ShowPath();
                SelectedItemChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _menu.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows the path again; once the control is on screen this waits for the current event (a click on a link
        /// or menu entry that is about to be replaced) to finish.
        /// </summary>
        internal void ShowPath()
        {
            if (IsDisposed) return;
            if (IsHandleCreated) BeginInvoke(new Action(BuildPath));
            else BuildPath();
        }

        private void BuildPath()
        {
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            var path = new System.Collections.Generic.List<KryptonBreadCrumbItem>();
            for (KryptonBreadCrumbItem item = _selected; item != null; item = item.Parent) path.Insert(0, item);
            foreach (KryptonBreadCrumbItem item in path)
            {
                KryptonBreadCrumbItem level = item;
                var link = new LinkLabel { Text = level.ShortText, AutoSize = true, Margin = new Padding(2, 5, 0, 0) };
                link.LinkClicked += (s, e) => SelectedItem = level;
                Controls.Add(link);
                if (level.Items.Count == 0) continue;
                var arrow = new Label { Text = "›", AutoSize = true, Cursor = Cursors.Hand, Margin = new Padding(4, 5, 4, 0) };
                arrow.Click += (s, e) =>
                {
                    _menu.Items.Clear();
                    foreach (KryptonBreadCrumbItem child in level.Items)
                    {
                        KryptonBreadCrumbItem target = child;
                        _menu.Items.Add(target.ShortText, target.Image, (o, a) => SelectedItem = target);
                    }
                    _menu.Show(arrow, new Point(0, arrow.Height));
                };
                Controls.Add(arrow);
            }
            ResumeLayout();
        }
    }
}
