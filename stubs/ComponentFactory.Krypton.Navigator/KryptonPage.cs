// Stand-in for the Krypton navigator (ComponentFactory.Krypton.Navigator), outside code that can't be had:
// a page of a navigator (a panel holding controls, with the texts and images its bar button shows), the
// navigator's page collection and the event arguments of page selection.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Navigator
{
    /// <summary>
    /// A page: a panel that the navigator shows while it is selected. Visible says whether the page takes part
    /// in the navigator at all (a hidden page has no bar button and can't be selected).
    /// </summary>
    public class KryptonPage : Panel, ISupportInitialize
    {
        private bool _visible = true;
        private Image _imageSmall;

        public KryptonPage()
        {
            ButtonSpecs = new PageButtonSpecCollection();
            ButtonSpecs.Changed += (s, e) => OnAppearanceChanged();
        }

        public KryptonPage(string text) : this()
        {
            Text = text;
            UniqueName = text;
        }

        /// <summary>Raised when something that the page's bar button shows changes.</summary>
        internal event EventHandler AppearanceChanged;

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; OnAppearanceChanged(); }
        }

        public string TextTitle { get; set; } = string.Empty;
        public string TextDescription { get; set; } = string.Empty;
        public string UniqueName { get; set; } = string.Empty;
        public string ToolTipTitle { get; set; } = string.Empty;
        public string ToolTipBody { get; set; } = string.Empty;
        public LabelStyle ToolTipStyle { get; set; }
        public Image ImageSmall { get { return _imageSmall; } set { _imageSmall = value; OnAppearanceChanged(); } }
        public Image ImageMedium { get; set; }
        public Image ImageLarge { get; set; }
        public int Flags { get; set; }
        public bool LastVisibleSet { get; set; }
        public Size AutoHiddenSlideSize { get; set; }
        public PaletteNavigatorPage StateCommon { get; } = new PaletteNavigatorPage();
        public PageButtonSpecCollection ButtonSpecs { get; }

        /// <summary>Whether the page takes part in its navigator (has a bar button and can be selected).</summary>
        public new bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value) return;
                _visible = value;
                OnAppearanceChanged();
            }
        }

        /// <summary>Shows or hides the page's panel; the navigator shows only its selected page.</summary>
        internal void ShowPanel(bool show)
        {
            base.Visible = show;
        }

        /// <summary>The text that a bar button of this page shows.</summary>
        internal string GetBarText(MapKryptonPageText map)
        {
            switch (map)
            {
                case MapKryptonPageText.TextDescription: return Text + " " + TextDescription;
                case MapKryptonPageText.Description: return TextDescription;
                default: return Text;
            }
        }

        private void OnAppearanceChanged()
        {
            AppearanceChanged?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Settings of a page's own look (plain values).</summary>
    public class PaletteNavigatorPage
    {
        public PaletteBack Page { get; } = new PaletteBack();
        public NavigatorMetrics Metrics { get; } = new NavigatorMetrics();
    }

    /// <summary>
    /// The button specs of a page: the navigator shows the selected page's specs at the end of its bar, where
    /// a click raises the spec's Click.
    /// </summary>
    public class PageButtonSpecCollection : ButtonSpecCollection<ButtonSpecAny>
    {
        internal PageButtonSpecCollection() : this(new Panel { Margin = new Padding(1) }) { }

        private PageButtonSpecCollection(Panel strip) : base(strip) { Strip = strip; }

        /// <summary>The strip that shows the specs; the navigator puts the selected page's strip in its bar.</summary>
        internal Panel Strip { get; }

        /// <summary>Raised when a spec is added or removed, so the navigator can make room for it.</summary>
        internal event EventHandler Changed;

        protected override void InsertItem(int index, ButtonSpecAny item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Raised before a page is selected; Cancel keeps the page that is selected now.</summary>
    public class KryptonPageCancelEventArgs : CancelEventArgs
    {
        public KryptonPageCancelEventArgs(KryptonPage item) { Item = item; }

        public KryptonPage Item { get; }
    }

    /// <summary>The pages of a navigator, in bar order; adding or removing one adds or removes its panel.</summary>
    public class KryptonPageCollection : Collection<KryptonPage>
    {
        private readonly KryptonNavigator _owner;

        internal KryptonPageCollection(KryptonNavigator owner) { _owner = owner; }

        /// <summary>The page with this unique name (or control name), or null.</summary>
        public KryptonPage this[string name]
        {
            get
            {
                foreach (KryptonPage page in this)
                    if (page.UniqueName == name || page.Name == name) return page;
                return null;
            }
        }

        public void AddRange(KryptonPage[] pages)
        {
            foreach (KryptonPage page in pages) Add(page);
        }

        protected override void InsertItem(int index, KryptonPage item)
        {
            base.InsertItem(index, item);
            _owner.OnPageInserted(item);
        }

        protected override void RemoveItem(int index)
        {
            KryptonPage item = this[index];
            base.RemoveItem(index);
            _owner.OnPageRemoved(item);
        }

        protected override void SetItem(int index, KryptonPage item)
        {
            KryptonPage old = this[index];
            base.SetItem(index, item);
            _owner.OnPageRemoved(old);
            _owner.OnPageInserted(item);
        }

        protected override void ClearItems()
        {
            while (Count > 0) RemoveItem(Count - 1);
        }
    }
}
