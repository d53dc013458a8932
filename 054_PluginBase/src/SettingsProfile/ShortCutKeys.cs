/*
 * Holds the twelve keyboard shortcuts of a settings profile, each with a default, and keeps them
 * distinct. Every property setter passes its current and requested key to ValidateNewValue. That
 * method rebuilds a list of all twelve current keys through fillValuesList and rejects a value
 * already bound to any action. A rejected value leaves the field unchanged and the setter throws.
 * The Category, Description and DefaultValue attributes describe each property for a
 * System.ComponentModel consumer such as a PropertyGrid. The class is serializable, but the lookup
 * list is not, so it is rebuilt on demand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

namespace PluginBase.SettingsProfile
{
    [Serializable]
    public class ShortCutKeys
    {
        /// <summary>
        /// Each default is a Keys flag combination of a modifier and a key code, so Control | E and
        /// plain E are different values and could both be assigned without a clash.
        /// </summary>
        private Keys _bookmarksKey = Keys.Control | Keys.E;
        private Keys _historyKey = Keys.Control | Keys.H;
        private Keys _quitKey = Keys.Control | Keys.Q;
        private Keys _addBookmarkKey = Keys.Control | Keys.D;
        private Keys _leftPanelKey = Keys.Control | Keys.L;
        private Keys _fullscreenKey = Keys.F11;
        private Keys _backKey = Keys.Control | Keys.B;
        private Keys _settingsKey = Keys.Control | Keys.U;
        private Keys _helpKey = Keys.F1;
        private Keys _highlightKey = Keys.Control | Keys.P;
        private Keys _unhighlightKey = Keys.Control | Keys.W;
        private Keys _fastSearchKey = Keys.Control | Keys.F;
        /// <summary>
        /// Scratch list used only for duplicate checks; it is excluded from serialization, so after
        /// deserialization it stays null until fillValuesList recreates it.
        /// </summary>
        [NonSerialized]
        private List<Keys> _valuesList;

        /// <summary>
        /// DefaultValue matches the field initializer, which lets a property designer tell changed
        /// shortcuts from defaults; if a field default changes, this attribute must change with it.
        /// </summary>
        [Category("Główne"), Description("Pokaż panel pomocy"), DefaultValue(Keys.F1)]
        public Keys Pomoc
        {
            get { return _helpKey; }
            set 
            {
                // Reassigning the same key passes without a lookup; for example, setting Pomoc to
                // F1 while it is already F1 returns true and rewrites the same value.
                if (ValidateNewValue(_helpKey, value))
                    _helpKey = value;
                else
                {
                    // Every setter throws the plain Exception type with this same message, so
                    // callers cannot tell from the exception type which property failed.
                    throw new Exception("Podany skrót jest już przypisany do innej akcji.");
                }
            }
        }

        [Category("Główne"), Description("Pokaż panel szybkiego wyszukiwania"), DefaultValue(Keys.Control | Keys.F)]
        public Keys SzybkieWyszukiwanie
        {
            get { return _fastSearchKey; }
            set
            {
                if (ValidateNewValue(_fastSearchKey, value))
                    _fastSearchKey = value;
                else
                {
                    throw new Exception("Podany skrót jest już przypisany do innej akcji.");
                }
            }
        }


        /// <summary>
        /// The grouping only affects how a designer lists the properties; the duplicate check spans
        /// both categories.
        /// </summary>
        [Category("Zakładki"), Description("Dodaj podświetlenie zaznaczonego fragmentu"), DefaultValue(Keys.Control | Keys.P)]
        public Keys DodajPodświetlenie
        {
            get { return _highlightKey; }
            set 
            {
                if (ValidateNewValue(_highlightKey, value))
                    _highlightKey = value;
                else
                {
                    throw new Exception("Podany skrót jest już przypisany do innej akcji.");
                }
            }
        }

        [Category("Zakładki"), Description("Usuwa podświetlenie zaznaczonego fragmentu"), DefaultValue(Keys.Control | Keys.W)]
        public Keys UsuńPodświetlenie
        {
            get { return _unhighlightKey; }
            set 
            {
                if (ValidateNewValue(_unhighlightKey, value))
                    _unhighlightKey = value;
                else
                {
                    throw new Exception("Podany skrót jest już przypisany do innej akcji.");
                }
            }
        }

        [Category("Zakładki"), Description("Dodaj nową zakładkę"), DefaultValue(Keys.Control | Keys.D)]
        public Keys DodajZakladke
        {
            get { return _addBookmarkKey; }
            set 
            {
                if (ValidateNewValue(_addBookmarkKey, value))
                    _addBookmarkKey = value;
                else
                {
                    throw new Exception("Podany skrót jest już przypisany do innej akcji.");
                }
            }
        }

        [Category("Główne"), Description("Ukryj panel boczny"), DefaultValue(Keys.Control | Keys.L)]
        public Keys UkryjPanelBoczny
        {
            get { return _leftPanelKey; }
            set 
            {
                if (ValidateNewValue(_leftPanelKey, value))
                    _leftPanelKey = value;
                else
                {
                    throw new Exception("Podany skrót jest już przypisany do innej akcji.");
                }
            }
        }

        [Category("Główne"), Description("Tryb pełnoekranowy"), DefaultValue(Keys.F11)]
        public Keys TrybPelnoekranowy
        {
            get { return _fullscreenKey; }
            set
            {
                if (ValidateNewValue(_fullscreenKey, value))
                    _fullscreenKey = value;
                else
                {
                    throw new Exception("Podany skrót jest już przypisany do innej akcji.");
                }
            }
        }

        [Category("Główne"), Description("Powrót"), DefaultValue(Keys.Control | Keys.B)]
        public Keys Powrot
        {
            get { return _backKey; }
            set 
            {
                if (ValidateNewValue(_backKey, value))
                    _backKey = value;
                else
                {
                    throw new Exception("Podany skrót jest już przypisany do innej akcji.");
                }
            }
        }

        [Category("Główne"), Description("Pokaż panel ustawień"), DefaultValue(Keys.Control | Keys.U)]
        public Keys Ustawienia
        {
            get { return _settingsKey; }
            set 
            {
                if (ValidateNewValue(_settingsKey, value))
                    _settingsKey = value;
                else
                {
                    throw new Exception("Podany skrót jest już przypisany do innej akcji.");
                }
            }
        }

        [Category("Zakładki"), Description("Pokaż panel zakładek"), DefaultValue(Keys.Control | Keys.E)]
        public Keys Zakladki
        {
            get { return _bookmarksKey; }
            set 
            {
                if (ValidateNewValue(_bookmarksKey, value))
                    _bookmarksKey = value;
                else
                {
                    throw new Exception("Podany skrót jest już przypisany do innej akcji.");
                }
            }
        }

        [Category("Zakładki"), Description("Pokaż panel historii"), DefaultValue(Keys.Control | Keys.H)]
        public Keys Historia
        {
            get { return _historyKey; }
            set 
            {
                if (ValidateNewValue(_historyKey, value))
                    _historyKey = value;
                else
                {
                    throw new Exception("Podany skrót jest już przypisany do innej akcji.");
                }
            }
        }

        [Category("Główne"), Description("Zamknij program/moduł"), DefaultValue(Keys.Control | Keys.Q)]
        public Keys Zamknij
        {
            get { return _quitKey; }
            set 
            {
                // Worked case: with defaults, setting Zamknij to Control | E compares it against
                // Control | Q, finds Control | E in the list from the bookmarks field, and throws.
                if (ValidateNewValue(_quitKey, value))
                    _quitKey = value;
                else
                {
                    throw new Exception("Podany skrót jest już przypisany do innej akcji.");
                }
            }
        }

        /// <summary>
        /// Returns true when the new key is either unchanged or not yet used by any action. The
        /// list includes the caller's own old key, which cannot cause a false rejection because
        /// this path only runs when old and new differ.
        /// </summary>
        public bool ValidateNewValue(Keys oldValue, Keys newValue)
        {
            if (oldValue != newValue)
            {
                fillValuesList();
                // Rebuilding right before the lookup means the check sees the current field
                // values, including changes made by earlier setters.
                return !_valuesList.Contains(newValue);
            }
            return true;
        }

        /// <summary>
        /// Clears and refills the list in place instead of allocating a new one, except on first
        /// use or after deserialization, when it is null.
        /// </summary>
        public void fillValuesList()
        {
            if(_valuesList == null)
                _valuesList = new List<Keys>();
            else
                _valuesList.Clear();

            // All twelve fields must be added here; a shortcut field left out would not be guarded
            // against duplicates.
            _valuesList.Add(_historyKey);
            _valuesList.Add(_bookmarksKey);
            _valuesList.Add(_addBookmarkKey);
            _valuesList.Add(_quitKey);
            _valuesList.Add(_fullscreenKey);
            _valuesList.Add(_helpKey);
            _valuesList.Add(_leftPanelKey);
            _valuesList.Add(_settingsKey);
            _valuesList.Add(_backKey);
            _valuesList.Add(_highlightKey);
            _valuesList.Add(_unhighlightKey);
            _valuesList.Add(_fastSearchKey);
        }
    }
}
