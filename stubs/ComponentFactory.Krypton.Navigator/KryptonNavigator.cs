// Stand-in for the Krypton navigator (ComponentFactory.Krypton.Navigator), outside code that can't be had:
// a page container with a bar of page buttons (hidden in Panel and Group mode) that shows one selected
// page at a time; its bar, button, header and palette settings are plain values that keep what is set.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Navigator
{
    public class KryptonNavigator : Panel, ISupportInitialize
    {
        private readonly FlowLayoutPanel _bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
        private readonly Panel _pageHost = new Panel { Dock = DockStyle.Fill };
        private readonly Button _close = new Button { Text = "×", Size = new Size(22, 22), FlatStyle = FlatStyle.Flat, TabStop = false };
        private readonly ToolTip _toolTip = new ToolTip();
        private KryptonPage _selected;
        private NavigatorMode _mode = NavigatorMode.BarTabGroup;
        private bool _initializing;

        public KryptonNavigator()
        {
            Pages = new KryptonPageCollection(this);
            _close.FlatAppearance.BorderSize = 0;
            _close.Click += (s, e) => CloseSelectedPage();
            Controls.Add(_pageHost);
            Controls.Add(_bar);
        }

        public KryptonPageCollection Pages { get; }
        public NavigatorBar Bar { get; } = new NavigatorBar();
        public NavigatorButton Button { get; } = new NavigatorButton();
        public NavigatorHeader Header { get; } = new NavigatorHeader();
        public NavigatorGroup Group { get; } = new NavigatorGroup();
        public NavigatorStack Stack { get; } = new NavigatorStack();
        public NavigatorToolTips ToolTips { get; } = new NavigatorToolTips();
        public PaletteNavigator StateCommon { get; } = new PaletteNavigator();
        public PaletteNavigator StateNormal { get; } = new PaletteNavigator();
        public PaletteNavigator StateSelected { get; } = new PaletteNavigator();
        public PaletteNavigator StateTracking { get; } = new PaletteNavigator();
        public PaletteBackStyle PageBackStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public bool AllowPageReorder { get; set; }
        public bool AllowTabFocus { get; set; }
        /// <summary>Whether a click on a page's bar button selects the page.</summary>
        public bool AllowTabSelect { get; set; } = true;

        /// <summary>Raised before another page is selected; a handler may cancel.</summary>
        public event EventHandler<KryptonPageCancelEventArgs> Selecting;

        public event EventHandler SelectedPageChanged;

        public NavigatorMode NavigatorMode
        {
            get { return _mode; }
            set { _mode = value; UpdateBar(); }
        }

        public KryptonPage SelectedPage
        {
            get { return _selected; }
            set { Select(value); }
        }

        public int SelectedIndex
        {
            get { return _selected == null ? -1 : Pages.IndexOf(_selected); }
            set { Select(value >= 0 && value < Pages.Count ? Pages[value] : null); }
        }

        private void Select(KryptonPage page)
        {
            if (page == _selected || (page != null && (!Pages.Contains(page) || !page.Visible))) return;
            if (page != null)
            {
                var e = new KryptonPageCancelEventArgs(page);
                Selecting?.Invoke(this, e);
                if (e.Cancel) return;
            }
            _selected = page;
            foreach (KryptonPage p in Pages) p.ShowPanel(p == page);
            UpdateBar();
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void OnPageInserted(KryptonPage page)
        {
            page.ShowPanel(false);
            page.Dock = DockStyle.Fill;
            page.AppearanceChanged += OnPageAppearanceChanged;
            _pageHost.Controls.Add(page);
            if (_selected == null && page.Visible && !_initializing) Select(page);
            else UpdateBar();
        }

        internal void OnPageRemoved(KryptonPage page)
        {
            page.AppearanceChanged -= OnPageAppearanceChanged;
            _pageHost.Controls.Remove(page);
            if (page == _selected)
            {
                _selected = null;
                SelectFirstVisible();
            }
            UpdateBar();
        }

        private void OnPageAppearanceChanged(object sender, EventArgs e)
        {
            var page = (KryptonPage)sender;
            if (page == _selected && !page.Visible)
            {
                // A selected page that is hidden gives way to the first page still shown.
                page.ShowPanel(false);
                _selected = null;
                SelectFirstVisible();
                if (_selected == null) SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
            else if (_selected == null && page.Visible && !_initializing)
            {
                Select(page);
            }
            UpdateBar();
        }

        private void SelectFirstVisible()
        {
            foreach (KryptonPage p in Pages)
            {
                if (!p.Visible) continue;
                Select(p);
                return;
            }
        }

        private void CloseSelectedPage()
        {
            if (_selected != null && Button.CloseButtonAction == CloseButtonAction.RemovePage) Pages.Remove(_selected);
        }

        /// <summary>
        /// Builds the bar again: a check button for each visible page (the selected one checked), then the
        /// navigator's and the selected page's button specs and the close button.
        /// </summary>
        private void UpdateBar()
        {
            if (_initializing) return;
            _bar.Visible = _mode != NavigatorMode.Panel && _mode != NavigatorMode.Group;
            switch (Bar.BarOrientation)
            {
                case VisualOrientation.Left: _bar.Dock = DockStyle.Left; break;
                case VisualOrientation.Right: _bar.Dock = DockStyle.Right; break;
                case VisualOrientation.Bottom: _bar.Dock = DockStyle.Bottom; break;
                default: _bar.Dock = DockStyle.Top; break;
            }
            bool vertical = _bar.Dock == DockStyle.Left || _bar.Dock == DockStyle.Right;
            _bar.FlowDirection = vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            _bar.WrapContents = !vertical;

            _bar.SuspendLayout();
            _bar.Controls.Remove(Button.ButtonSpecs.Strip);
            _bar.Controls.Remove(_close);
            while (_bar.Controls.Count > 0)
            {
                Control old = _bar.Controls[0];
                if (old is RadioButton) { _toolTip.SetToolTip(old, null); old.Dispose(); }
                else _bar.Controls.Remove(old);
            }
            foreach (KryptonPage page in Pages)
            {
                if (!page.Visible) continue;
                var button = new RadioButton
                {
                    Appearance = Appearance.Button,
                    AutoCheck = false,
                    AutoSize = true,
                    Checked = page == _selected,
                    Text = page.GetBarText(Bar.BarMapText),
                    Image = page.ImageSmall,
                    TextImageRelation = TextImageRelation.ImageBeforeText,
                    MinimumSize = Bar.ItemMinimumSize,
                    Margin = new Padding(1),
                    TabStop = AllowTabFocus,
                };
                KryptonPage target = page;
                button.Click += (s, e) => { if (AllowTabSelect) Select(target); };
                if (ToolTips.AllowPageToolTips && page.ToolTipTitle.Length + page.ToolTipBody.Length > 0)
                    _toolTip.SetToolTip(button, (page.ToolTipTitle + Environment.NewLine + page.ToolTipBody).Trim());
                _bar.Controls.Add(button);
            }
            AddStrip(Button.ButtonSpecs.Strip, Button.ButtonSpecs.GetWidth(22));
            if (_selected != null) AddStrip(_selected.ButtonSpecs.Strip, _selected.ButtonSpecs.GetWidth(22));
            if (Button.CloseButtonDisplay != ButtonDisplay.Hide && Button.CloseButtonAction == CloseButtonAction.RemovePage)
                _bar.Controls.Add(_close);
            _bar.ResumeLayout();
        }

        private void AddStrip(Control strip, int width)
        {
            if (width == 0) return;
            strip.Size = new Size(width, 22);
            _bar.Controls.Add(strip);
        }

        public void BeginInit() { _initializing = true; }

        public void EndInit()
        {
            _initializing = false;
            if (_selected == null || !_selected.Visible) SelectFirstVisible();
            UpdateBar();
        }
    }

    /// <summary>Settings of the bar of page buttons.</summary>
    public class NavigatorBar
    {
        public VisualOrientation BarOrientation { get; set; }
        public ButtonOrientation ItemOrientation { get; set; }
        public ButtonStyle CheckButtonStyle { get; set; }
        public TabStyle TabStyle { get; set; }
        public TabBorderStyle TabBorderStyle { get; set; }
        public BarItemSizing ItemSizing { get; set; }
        public BarMultiline BarMultiline { get; set; }
        public MapKryptonPageText BarMapText { get; set; }
        public MapKryptonPageText BarMapExtraText { get; set; }
        public Size ItemMinimumSize { get; set; }
        public Size ItemMaximumSize { get; set; }
        public int BarMinimumHeight { get; set; }
        public int BarFirstItemInset { get; set; }
    }

    /// <summary>Settings of the navigator's own buttons (close, context, previous, next) and its button specs.</summary>
    public class NavigatorButton
    {
        public NavigatorButtonSpecCollection ButtonSpecs { get; } = new NavigatorButtonSpecCollection();
        public ButtonDisplay CloseButtonDisplay { get; set; }
        public CloseButtonAction CloseButtonAction { get; set; }
        public ButtonDisplay ContextButtonDisplay { get; set; }
        public ButtonDisplay PreviousButtonDisplay { get; set; }
        public ButtonDisplay NextButtonDisplay { get; set; }
        public ButtonDisplayLogic ButtonDisplayLogic { get; set; }
        public ButtonSpecNavFixed CloseButton { get; } = new ButtonSpecNavFixed();
        public ButtonSpecNavFixed ContextButton { get; } = new ButtonSpecNavFixed();
        public ButtonSpecNavFixed PreviousButton { get; } = new ButtonSpecNavFixed();
        public ButtonSpecNavFixed NextButton { get; } = new ButtonSpecNavFixed();
    }

    /// <summary>Look of one of the navigator's own buttons (plain values).</summary>
    public class ButtonSpecNavFixed
    {
        public string Text { get; set; }
        public string ExtraText { get; set; }
        public Image Image { get; set; }
        public string UniqueName { get; set; }
        public PaletteRelativeEdgeAlign Edge { get; set; }
        public PaletteButtonOrientation Orientation { get; set; }
    }

    /// <summary>A button spec of a navigator: shown at the end of its bar, a click raises Click.</summary>
    public class ButtonSpecNavigator : ButtonSpecAny
    {
        private PaletteNavButtonSpecStyle _typeRestricted;

        /// <summary>The button's kind among those a navigator offers; sets Type to the toolkit's kind of that name.</summary>
        public PaletteNavButtonSpecStyle TypeRestricted
        {
            get { return _typeRestricted; }
            set
            {
                _typeRestricted = value;
                Type = Enum.TryParse(value.ToString(), out PaletteButtonSpecStyle type) ? type : PaletteButtonSpecStyle.Generic;
            }
        }
    }

    public class NavigatorButtonSpecCollection : ButtonSpecCollection<ButtonSpecNavigator>
    {
        internal NavigatorButtonSpecCollection() : this(new Panel { Margin = new Padding(1) }) { }

        private NavigatorButtonSpecCollection(Panel strip) : base(strip) { Strip = strip; }

        internal Panel Strip { get; }
    }

    /// <summary>Texts and images of the navigator's headers (plain values).</summary>
    public class NavigatorHeader
    {
        public bool HeaderVisiblePrimary { get; set; } = true;
        public bool HeaderVisibleSecondary { get; set; } = true;
        public NavigatorHeaderValues HeaderValuesPrimary { get; } = new NavigatorHeaderValues();
        public NavigatorHeaderValues HeaderValuesSecondary { get; } = new NavigatorHeaderValues();
    }

    public class NavigatorHeaderValues
    {
        public string Heading { get; set; }
        public string Description { get; set; }
        public Image Image { get; set; }
        public MapKryptonPageImage MapImage { get; set; }
        public MapKryptonPageText MapDescription { get; set; }
    }

    public class NavigatorGroup
    {
        public PaletteBorderStyle GroupBorderStyle { get; set; }
        public PaletteBackStyle GroupBackStyle { get; set; }
    }

    public class NavigatorStack
    {
        public Orientation StackOrientation { get; set; }
    }

    public class NavigatorToolTips
    {
        public bool AllowPageToolTips { get; set; }
        public bool AllowButtonSpecToolTips { get; set; }
    }

    /// <summary>Look of the navigator's parts in one state (plain values).</summary>
    public class PaletteNavigator
    {
        public PaletteNavigatorHeaderGroup HeaderGroup { get; } = new PaletteNavigatorHeaderGroup();
        public PaletteBack Panel { get; } = new PaletteBack();
        public PaletteBack Page { get; } = new PaletteBack();
        public PaletteBack BorderEdge { get; } = new PaletteBack();
        public PaletteTriple CheckButton { get; } = new PaletteTriple();
        public PaletteTriple Tab { get; } = new PaletteTriple();
        public PaletteTriple RibbonTab { get; } = new PaletteTriple();
        public NavigatorMetrics Metrics { get; } = new NavigatorMetrics();
        public NavigatorBarMetrics Bar { get; } = new NavigatorBarMetrics();
    }

    /// <summary>The header group around the pages: its back and border, its headers and whether they overlay.</summary>
    public class PaletteNavigatorHeaderGroup : PaletteTriple
    {
        public PaletteNavigatorHeader HeaderBar { get; } = new PaletteNavigatorHeader();
        public PaletteNavigatorHeader HeaderPrimary { get; } = new PaletteNavigatorHeader();
        public InheritBool OverlayHeaders { get; set; }
    }

    public class PaletteNavigatorHeader : PaletteTriple
    {
        public Padding HeaderPadding { get; set; }
        public Padding ButtonPadding { get; set; }
    }

    public class NavigatorMetrics
    {
        public Padding PageButtonSpecPadding { get; set; }
    }

    public class NavigatorBarMetrics
    {
        public Padding BarPaddingOutside { get; set; }
    }
}
