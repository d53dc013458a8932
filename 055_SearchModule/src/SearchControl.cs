/*
 * Shows search results inside the designer's header group. At construction the group's panel holds
 * a single article search box. RunQuery normalizes the phrase, and fillResultPanel disposes
 * everything in the panel and adds one top-docked result control for each requested source:
 * archive, articles, medications, each book module, then the internal fallback. Each query is also
 * saved to the search history. ScrollPanel moves the panel's vertical scroll position.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommonModule;
using ComponentFactory.Krypton.Toolkit;
using ErrorLogger;
using renneMex.Controls;
using renneMex.Icons;
using PluginBase;

namespace SearchModule
{
    public partial class SearchControl : UserControl
    {
        public SearchControl()
        {
            InitializeComponent();
            // The initial search box uses the wytyczne layout and is disposed and replaced on the
            // first non-empty query.
            var searchArticlesControl = new SearchArticlesControl("Wyszukiwarka w zasobach wiedzy Wydawnictwa Przykładowego", "• Terminy wielowyrazowe weź w cudzysłów, np: \"niewydolność nerek\"\n• Aby szukać na podstawie fragmentu wyrazu, użyj gwiazdki, np: przeciw*\n", LayoutEnum.wytyczne);
            searchArticlesControl.Dock = DockStyle.Top;
            seekGroup.Panel.Controls.Add(searchArticlesControl);
        }

        public void RunQuery(List<LayoutEnum> layouts, string phrase)
        {
            // A null or empty phrase leaves the panel, the heading and the history unchanged.
            if(string.IsNullOrEmpty(phrase))
            {
                return;
            }

            if(!seekGroup.HeaderVisiblePrimary)
            {
                // The designer hides the primary header, so it only appears from the first real
                // query onward.
                seekGroup.HeaderVisiblePrimary = true;
            }
            // The heading shows the phrase as typed, before apostrophes are removed below.
            seekGroup.ValuesPrimary.Heading = "Wyniki wyszukiwania: " + phrase;
            phrase = phrase.Replace("'","");
            var stringSeparators = phrase.Split('"');
            // Splitting on double quotes gives one more piece than there are quotes, so an even
            // piece count means an unbalanced quote. A closing quote is then appended:
            // "niewydolność nerek splits into 2 pieces and becomes "niewydolność nerek".
            if(stringSeparators.Length%2 == 0)
            {
                phrase += "\"";
            }
            fillResultPanel(layouts, phrase);
            // History stores the normalized phrase, not the typed one.
            addQueryToHistory(phrase);
        }

        private void addQueryToHistory(string phrase)
        {
            SearchSettings.AddToHistoryList(phrase);
        }

        private void fillResultPanel(List<LayoutEnum> layouts, String phrase)
        {
            // The children are copied to an array before being disposed, so the loop does not walk
            // the live collection while disposing its members.
            var oldControls = new Control[seekGroup.Panel.Controls.Count];
            seekGroup.Panel.Controls.CopyTo(oldControls, 0);
            foreach(Control control in oldControls)
            {
                control.Dispose();
            }
            seekGroup.Panel.Controls.Clear();
            // One limit applies when exactly one layout is requested, and the other applies in
            // every other case, including an empty list.
            int limit = SearchSettings.MULTI_LAYOUT_LIMIT;
            if(layouts.Count == 1)
            {
                limit = SearchSettings.SINGLE_LAYOUT_LIMIT;
            }
            if(checkForLayout(LayoutEnum.Zakładki, layouts))
            {
                var se = new SearchEngineControl(AssemblySettings.ArchiveAssembly, phrase, limit, LayoutEnum.Zakładki);
                se.Dock = DockStyle.Top;
                seekGroup.Panel.Controls.Add(se);
            }
            if(checkForArticles(layouts))
            {
                // Interna is taken out of the article control's list because it is handled
                // separately at the end. Remove drops only its first occurrence.
                var layoutsWithoutDefault = new List<LayoutEnum>(layouts);
                layoutsWithoutDefault.Remove(LayoutEnum.Interna);
                var sac = new SearchArticlesControl(phrase, limit, layoutsWithoutDefault, "Artykuły Wydawnictwa Przykładowego");
                sac.Dock = DockStyle.Top;
                seekGroup.Panel.Controls.Add(sac);
            }
            if(checkForLayout(LayoutEnum.Leki, layouts))
            {
                var se =  new SearchEngineControl(AssemblySettings.MedsAssembly, phrase, limit, LayoutEnum.Leki);
                se.Dock = DockStyle.Top;
                seekGroup.Panel.Controls.Add(se);
            }
            foreach(var bookModule in AssemblySettings.BookModules)
            {
                var valid = false;
                // Each book module is searched only if the layout from its book settings was
                // requested.
                var layout = AssemblySettings.GetBookSettingsByModuleId(bookModule.GetModuleId).SearchLayout;
                if(checkForLayout(layout, layouts))
                {
                    // A module counts as licensed if any of its licences expires after now. A
                    // module with no licences is never licensed.
                    foreach(var licence in bookModule.GetModuleLicences())
                    {
                        int jsTime = NativeCommonMethods.GetCDate2(licence.Valid);
                        // The converted value is read as seconds since 1970-01-01, so a value of
                        // 86400 gives 1970-01-02 00:00.
                        var dateTimeValid = new DateTime(1970,1,1,0,0,0).AddSeconds(jsTime);
                        if(dateTimeValid > DateTime.Now)
                        {
                            valid = true;
                        }
                    }
                    // A licensed module gets an engine control that searches the module itself.
                    // Otherwise its layout falls back to an article search, titled with the
                    // layout's description.
                    if(valid)
                    {
                        var se = new SearchEngineControl(bookModule, phrase, limit, layout);
                        se.Dock = DockStyle.Top;
                        seekGroup.Panel.Controls.Add(se);
                    }
                    else
                    {
                        SearchArticlesControl sac = new SearchArticlesControl(phrase, limit, new List<LayoutEnum> {layout}, EnumTools.GetDescription(layout));
                        sac.Dock = DockStyle.Top;
                        seekGroup.Panel.Controls.Add(sac);
                    }
                }
            }
            // Interna results come from an article search only when no Interna assembly is loaded.
            if(checkForLayout(LayoutEnum.Interna, layouts) && AssemblySettings.InternaAssembly == null)
            {
                var sac = new SearchArticlesControl(phrase, limit, new List<LayoutEnum> { LayoutEnum.Interna }, EnumTools.GetDescription(LayoutEnum.Interna));
                sac.Dock = DockStyle.Top;
                seekGroup.Panel.Controls.Add(sac);
            }

        }
        private bool checkForLayout(LayoutEnum enumValue, List<LayoutEnum> layouts)
        {
            // Linear scan for the value; returns false for an empty list.
            foreach(var layoutEnum in layouts)
            {
                if(layoutEnum == enumValue)
                {
                    return true;
                }
            }
            return false;
        }

        private static bool checkForArticles(List<LayoutEnum> layouts)
        {
            foreach(var layoutEnum in layouts)
            {
                // Returns true at the first article-type layout. Other layouts are skipped, and an
                // empty list yields false.
                switch(layoutEnum)
                {
                    case LayoutEnum.wytyczne:
                    case LayoutEnum.przegladowe:
                    case LayoutEnum.kliniczne:
                    case LayoutEnum.przypadki:
                    case LayoutEnum.kurier:
                    case LayoutEnum.prawo:
                    case LayoutEnum.pokrewne:
                        return true;
                }
            }
            return false;
        }
        public void ScrollPanel(int i)
        {
            // The AutoScrollPosition getter reports offsets as negative numbers, while the setter
            // takes positive ones. Negating Y gives the current offset, and i is added to it.
            // Scrolled 100 px with i = 20, the getter gives -100 and the setter receives 120.
            seekGroup.Panel.AutoScrollPosition = new Point(seekGroup.Panel.AutoScrollPosition.X,-1* seekGroup.Panel.AutoScrollPosition.Y + i);
        }
    }
}
