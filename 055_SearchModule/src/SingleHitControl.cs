/*
 * Shows one search hit as a clickable button: the title and optional fragment are stripped of HTML
 * tags and entities, and e-publications get a PDF icon. A click routes the stored URL by prefix to
 * a meds-item, interna-item or navigate event; other URLs navigate directly, or as a subscription
 * link for e-publications with start pages.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonModule;
using CommonModule.commonevents;
using ComponentFactory.Krypton.Toolkit;
using PluginBase;




namespace SearchModule
{
    public partial class SingleHitControl : UserControl
    {
        string _url;
        readonly SearchHit _hit;

        public SingleHitControl()
        {
            InitializeComponent();

            _url = "";
        }


        public SingleHitControl(SearchHit hit)
        {
            // The URL is copied to a mutable field because navigateToUrl may rewrite it.
            _url = hit.Url;
            _hit = hit;

            InitializeComponent();

            var buttonFont= linkButton.Font;
            if (buttonFont != null)
            {
                // Title text is drawn two points larger than the button's default font.
                var newFont = new System.Drawing.Font(buttonFont.FontFamily, buttonFont.Size + 2);
                linkButton.StateCommon.Content.ShortText.Font = newFont;
            }

            if (hit.IsEPublication)
            {
                var contentTypeBitmap = EnumTools.GetBitmapForBookmarkType(BookmarkType.PDF);
                linkButton.Values.Image = contentTypeBitmap;
            }
            else
                linkButton.Values.Image = null;

            string text = StringExtensions.StripHtmlTags(hit.Title);
            text = StringExtensions.ReplaceHtmlEntities(text);
            linkButton.Values.Text = text;

            // Fragments of three characters or fewer are treated as absent; without one the
            // control shrinks to 42 pixels high.
            if (hit.Fragment.Length > 3 && ProfileSettings.GetBool(SearchSettingsStrings.SHOW_FRAGMENTS))
            {
                string fragment = StringExtensions.StripHtmlTags(hit.Fragment);
                fragment = StringExtensions.ReplaceHtmlEntities(fragment);
                linkButton.Values.ExtraText = fragment;
            }
            else
            {
                linkButton.Values.ExtraText = "";
                Height = 42;
            }

        }

        void navigateToUrl()
        {
            if (_url.StartsWith("mpslek"))
            {
                // Takes the text after the last '?', or the whole URL if there is none: a leading
                // 'S' picks Substancja, anything else Preparat, and the id starts after two
                // characters, so 'Sx42' gives 42; an unparsable id fires nothing.
                var item = _url.Substring(_url.LastIndexOf("?") + 1);
                var type = MedsItemType.Preparat;
                if (item.StartsWith("S")) type = MedsItemType.Substancja;

                int id;
                if (int.TryParse(item.Substring(2), out id))
                {
                    EventDispatcher.FireMedsItemRequestedEvent(this, new MedsItemRequestedArgs(type, id));
                }
            }
            else if (_url.StartsWith(CommonModule.Properties.Resources.MpInterna) || _url.StartsWith(CommonModule.Properties.Resources.Mpbook))
            {
                EventDispatcher.FireInternaItemRequestedEvent(null, new InternaItemRequestedArgs(_url));
            }
            else if (_url.StartsWith(CommonModule.Properties.Resources.MpPrenumerata))
            {
                EventDispatcher.FireNavigateToUrlEvent(this, new NavigateToUrlEventArgs(_url));
            }
            else
            {
                if (_hit.IsEPublication && _hit.EPubIdsStartPages.Keys.Count > 0)
                {
                    var id = _hit.EPubIdsStartPages.Keys.First();
                    // With first key 7 mapped to page 3, this yields MpPrenumerata +
                    // '://X?pubId=7&page=3&fail=' + the old URL; because the result is stored in
                    // _url, a later click takes the subscription branch instead.
                    _url = CommonModule.Properties.Resources.MpPrenumerata + "://X?pubId=" + id + "&page=" + _hit.EPubIdsStartPages[id] + "&fail=" + _url;
                }
                EventDispatcher.FireNavigateToUrlEvent(this, new NavigateToUrlEventArgs(_url));
            }
        }

        private void linkButton_Click(object sender, EventArgs e)
        {
            navigateToUrl();
        }

        private void SingleHitControl_SizeChanged(object sender, EventArgs e)
        {
            linkButton.Width = kryptonGroup1.Width - 1;
        }

      
    }
}
