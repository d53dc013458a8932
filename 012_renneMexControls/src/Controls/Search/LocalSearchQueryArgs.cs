/*
 * Carries a search phrase and its LocalSearchkind as event data; the constructor sets the phrase,
 * which cannot be changed afterwards.
 */
using System;

namespace renneMex.Controls.Controls.Search
{
    public class LocalSearchQueryArgs : EventArgs
    {
        #region Fields

        private string _phrase;
        private LocalSearchkind _kind;

        #endregion

        #region Properties

        public LocalSearchkind Kind
        {
            get {return _kind;}
            // Kind, unlike Phrase, has a setter, so a handler can change it after construction.
            set {_kind = value;}
        }

        public string Phrase
        {
            get { return _phrase; }
        }

        #endregion

        #region Constructors

        public LocalSearchQueryArgs(string phrase, LocalSearchkind kind)
        {
            _phrase = phrase;
            _kind = kind;
        }

        #endregion


    }
}
