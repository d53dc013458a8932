/*
 * Event data carrying a search phrase and a list of LayoutEnum values, both fixed by the
 * constructor and exposed read-only.
 */
using System;
using System.Collections.Generic;

namespace PluginBase.commonevents
{
    public class SearchQueryWasRunnedArgs : EventArgs
    {
        List<LayoutEnum> _layouts;
        string _phrase;

        public SearchQueryWasRunnedArgs(string phrase, List<LayoutEnum> layouts)
        {
            _phrase = phrase;
            // The list reference is kept as passed.
            _layouts = layouts;
        }

        public string Phrase
        {
            get { return _phrase; }
        }

        public List<LayoutEnum> Layouts
        {
            get { return _layouts; }
        }
    }
}
