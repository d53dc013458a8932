// Stand-in for the Krypton ribbon (ComponentFactory.Krypton.Ribbon), outside code that can't be had:
// the ribbon control, docked at the top of its container: a strip with the application button and the
// button specs, and a tab page per ribbon tab that shows its groups and their buttons. A button raises
// Click when pressed or when its ShortcutKeys are typed on the ribbon's form.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Ribbon
{
    public class KryptonRibbon : Control, ISupportInitialize
    {
        private readonly Panel _strip = new Panel { Dock = DockStyle.Top, Height = 22 };
        private readonly Button _appButton = new Button { Dock = DockStyle.Left, AutoSize = true, Text = "Menu", TextImageRelation = TextImageRelation.ImageBeforeText, TabStop = false };
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly ToolTip _toolTip = new ToolTip();
        private readonly ShortcutFilter _filter;
        private KryptonRibbonTab _selectedTab;
        private bool _initializing, _built;

        public KryptonRibbon()
        {
            Dock = DockStyle.Top;
            Height = 115;
            _filter = new ShortcutFilter(this);
            var appMenu = new KryptonContextMenu();
            RibbonAppButton = new RibbonAppButton(_appButton, appMenu);
            _appButton.Click += (s, e) => appMenu.Show(this, _appButton.PointToScreen(new Point(0, _appButton.Height)));
            ButtonSpecs = new ButtonSpecCollection<ButtonSpecAny>(_strip);
            _strip.Controls.Add(_appButton);
            Controls.Add(_tabs);
            Controls.Add(_strip);
        }

        public RibbonCollection<KryptonRibbonTab> RibbonTabs { get; } = new RibbonCollection<KryptonRibbonTab>();
        public ButtonSpecCollection<ButtonSpecAny> ButtonSpecs { get; }
        public RibbonAppButton RibbonAppButton { get; }
        public QATLocation QATLocation { get; set; }
        public bool QATUserChange { get; set; }
        public bool InDesignHelperMode { get; set; }
        public bool ShowMinimizeButton { get; set; }
        public string SelectedContext { get; set; }

        public KryptonRibbonTab SelectedTab
        {
            get { return _tabs.SelectedTab?.Tag as KryptonRibbonTab ?? _selectedTab; }
            set
            {
                _selectedTab = value;
                foreach (TabPage page in _tabs.TabPages)
                    if (page.Tag == value) _tabs.SelectedTab = page;
            }
        }

        public void BeginInit() { _initializing = true; }

        public void EndInit()
        {
            _initializing = false;
            Build();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!_built && !_initializing) Build();
            Application.AddMessageFilter(_filter);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            Application.RemoveMessageFilter(_filter);
            base.OnHandleDestroyed(e);
        }

        /// <summary>Makes the tab pages and the controls of every group from the ribbon's tabs.</summary>
        private void Build()
        {
            KryptonRibbonTab selected = SelectedTab;
            _built = true;
            _tabs.TabPages.Clear();
            foreach (KryptonRibbonTab tab in RibbonTabs)
            {
                var page = new TabPage(tab.Text) { Tag = tab };
                var row = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (KryptonRibbonGroup group in tab.Groups) row.Controls.Add(CreateGroupView(group));
                page.Controls.Add(row);
                _tabs.TabPages.Add(page);
            }
            if (selected != null) SelectedTab = selected;

            FitHeight();
        }

        /// <summary>Like a ribbon, it grows to the height that its tallest group needs.</summary>
        private void FitHeight()
        {
            if (_tabs.SelectedTab == null) return;
            int content = 0;
            foreach (Control group in _tabs.SelectedTab.Controls[0].Controls)
                content = Math.Max(content, group.Height + group.Margin.Vertical);
            int need = Height - _tabs.SelectedTab.Height + content + 2;
            if (need > Height) Height = need;
        }

        private Control CreateGroupView(KryptonRibbonGroup group)
        {
            var box = new GroupBox { Text = group.TextLine1, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Visible = group.Visible };
            group.Changed += (s, e) => box.Visible = group.Visible;
            box.SizeChanged += (s, e) => FitHeight();
            var columns = new FlowLayoutPanel { Location = new Point(3, 16), AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false };
            foreach (KryptonRibbonGroupContainer container in group.Items)
            {
                if (container is KryptonRibbonGroupTriple triple)
                {
                    // Large buttons stand side by side, smaller ones are stacked in a column.
                    bool large = triple.MinimumSize == GroupItemSize.Large;
                    var column = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, FlowDirection = large ? FlowDirection.LeftToRight : FlowDirection.TopDown, WrapContents = false, Margin = Padding.Empty, Visible = triple.Visible };
                    triple.Changed += (s, e) => column.Visible = triple.Visible;
                    foreach (KryptonRibbonGroupItem item in triple.Items)
                        if (item is KryptonRibbonGroupButton button)
                            column.Controls.Add(CreateButtonView(button, large));
                    columns.Controls.Add(column);
                }
                else if (container is KryptonRibbonGroupSeparator)
                {
                    columns.Controls.Add(new Label { AutoSize = false, Size = new Size(2, 2), Anchor = AnchorStyles.Top | AnchorStyles.Bottom, BorderStyle = BorderStyle.Fixed3D });
                }
            }
            if (group.DialogBoxLauncher)
            {
                var launcher = new Button { Text = "↘", Size = new Size(18, 18), FlatStyle = FlatStyle.Flat, TabStop = false };
                launcher.Click += (s, e) => group.PerformDialogBoxLauncherClick();
                columns.Controls.Add(launcher);
            }
            box.Controls.Add(columns);
            return box;
        }

        /// <summary>A Windows Forms button that shows a ribbon button and follows its changes.</summary>
        private Control CreateButtonView(KryptonRibbonGroupButton item, bool large)
        {
            var view = new Button
            {
                AutoSize = true,
                Margin = Padding.Empty,
                FlatStyle = FlatStyle.Flat,
                TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText,
                TabStop = false,
            };
            view.FlatAppearance.BorderSize = 0;
            var arrow = new Button { Text = "▾", Width = 16, Margin = Padding.Empty, Anchor = AnchorStyles.Top | AnchorStyles.Bottom, FlatStyle = FlatStyle.Flat, TabStop = false };
            arrow.FlatAppearance.BorderSize = 0;
            var host = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = new Padding(1) };
            host.Controls.Add(view);
            host.Controls.Add(arrow);

            view.Click += (s, e) =>
            {
                if (item.ButtonType == GroupButtonType.DropDown) item.PerformDropDown(host);
                else item.PerformClick();
            };
            arrow.Click += (s, e) => item.PerformDropDown(host);

            EventHandler sync = (s, e) =>
            {
                string text = item.TextLine1 + (string.IsNullOrEmpty(item.TextLine2) ? string.Empty : (large ? "\n" : " ") + item.TextLine2);
                view.Text = text;
                view.Image = large ? item.ImageLarge ?? item.ImageSmall : item.ImageSmall;
                view.Enabled = arrow.Enabled = item.Enabled;
                arrow.Visible = item.ButtonType == GroupButtonType.Split;
                host.Visible = item.Visible;
                _toolTip.SetToolTip(view, string.IsNullOrEmpty(item.ToolTipTitle) ? item.ToolTipBody
                    : item.ToolTipTitle + Environment.NewLine + item.ToolTipBody);
            };
            item.Changed += sync;
            sync(item, EventArgs.Empty);
            return host;
        }

        /// <summary>Clicks the first visible, enabled button that has these shortcut keys; true when one was found.</summary>
        private bool ProcessShortcut(Keys keys)
        {
            Form form = FindForm();
            if (!Visible || form == null || form != Form.ActiveForm) return false;
            foreach (KryptonRibbonTab tab in RibbonTabs)
                foreach (KryptonRibbonGroup group in tab.Groups)
                {
                    if (!group.Visible) continue;
                    foreach (KryptonRibbonGroupContainer container in group.Items)
                        foreach (Component child in container.GetChildComponents())
                            if (child is KryptonRibbonGroupButton button && button.ShortcutKeys == keys && button.Visible && button.Enabled)
                            {
                                button.PerformClick();
                                return true;
                            }
                }
            return false;
        }

        private sealed class ShortcutFilter : IMessageFilter
        {
            private const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
            private readonly KryptonRibbon _ribbon;

            public ShortcutFilter(KryptonRibbon ribbon) { _ribbon = ribbon; }

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) return false;
                Keys keys = ((Keys)(int)(long)m.WParam & Keys.KeyCode) | Control.ModifierKeys;
                return keys != Keys.None && _ribbon.ProcessShortcut(keys);
            }
        }
    }

    /// <summary>The application button at the ribbon's left: a click opens the menu of AppButtonMenuItems.</summary>
    public class RibbonAppButton
    {
        private readonly Button _view;
        private readonly KryptonContextMenu _menu;
        private bool _visible = true;

        internal RibbonAppButton(Button view, KryptonContextMenu menu)
        {
            _view = view;
            _menu = menu;
        }

        public KryptonContextMenuCollection AppButtonMenuItems => _menu.Items;
        public string AppButtonText { get { return _view.Text; } set { _view.Text = value; } }
        public Image AppButtonImage { get { return _view.Image; } set { _view.Image = value; } }
        public bool AppButtonShowRecentDocs { get; set; }

        public bool AppButtonVisible
        {
            get { return _visible; }
            set { _visible = value; _view.Visible = value; }
        }
    }
}
