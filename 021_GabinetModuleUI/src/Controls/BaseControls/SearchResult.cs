/*
 * Holds one search result row for a WPF list: its text, icon, tag and up to four optional actions,
 * each shown only when it is set. The selected action is kept as a number from 1 to 4. Setting any
 * IsSelectedActionN property raises PropertyChanged for all four flags, so bindings move the
 * highlight. NextAction and PreviousAction step through the visible actions by number and wrap
 * around at either end. Properties are looked up by name through reflection, so their names must
 * stay "ActionN", "ActionNVisible" and "IsSelectedActionN".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Media;

namespace GabinetModule.UI.Controls.BaseControls
{
    #region klasy wyników wyszukiwania

    public class SearchResult : INotifyPropertyChanged
    {
        #region pola

        private SearchAction _searchAction1;
        private SearchAction _searchAction2;
        private SearchAction _searchAction3;
        private SearchAction _searchAction4;

        private string _text;
        private System.Drawing.Image _icon;
        private ImageSource _iconSource;

        private object _tag;

        #endregion

        #region properties

        public SearchAction Action2
        {
            get { return _searchAction2; }
            set { _searchAction2 = value; }
        }

        public SearchAction Action3
        {
            get { return _searchAction3; }
            set { _searchAction3 = value; }
        }

        public SearchAction Action1
        {
            get { return _searchAction1; }
            set { _searchAction1 = value; }
        }

        public SearchAction Action4
        {
            get { return _searchAction4; }
            set { _searchAction4 = value; }
        }

        /// <summary>
        /// This is Collapsed when Action1 equals default(SearchAction), so an unset action takes no
        /// space. PossibleActions reads this property to decide whether action 1 can be selected;
        /// the other three ActionNVisible properties work the same way.
        /// </summary>
        public System.Windows.Visibility Action1Visible
        {
            get
            {
                return Action1 != default(SearchAction)
                    ? System.Windows.Visibility.Visible
                    : System.Windows.Visibility.Collapsed;
            }
        }

        public System.Windows.Visibility Action2Visible
        {
            get
            {
                return Action2 != default(SearchAction)
                    ? System.Windows.Visibility.Visible
                    : System.Windows.Visibility.Collapsed;
            }
        }

        public System.Windows.Visibility Action3Visible
        {
            get
            {
                return Action3 != default(SearchAction)
                    ? System.Windows.Visibility.Visible
                    : System.Windows.Visibility.Collapsed;
            }
        }

        public System.Windows.Visibility Action4Visible
        {
            get
            {
                return Action4 != default(SearchAction)
                    ? System.Windows.Visibility.Visible
                    : System.Windows.Visibility.Collapsed;
            }
        }


        /// <summary>
        /// Główny tekst
        /// </summary>
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        /// <summary>
        /// Główna ikona
        /// </summary>
        public System.Drawing.Image Icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        /// <summary>
        /// ikona jako image source
        /// </summary>
        public ImageSource IconSource
        {
            get { return _iconSource; }
            set { _iconSource = value; }
        }

        /// <summary>
        /// Pole określające, czy akcja 1 jest wybrana
        /// </summary>
        public bool IsSelectedAction1
        {
            get
            {
                return _selectedAction == 1;
            }
            // The assigned value is ignored, so assigning false also selects action 1. The same
            // holds for the other three IsSelectedActionN setters.
            set
            {
                _selectedAction = 1;
                RaiseSelectedActionChanged();
            }
        }

        /// <summary>
        /// Pole określające, czy akcja 2 jest wybrana
        /// </summary>
        public bool IsSelectedAction2
        {
            get
            {
                return _selectedAction == 2;

            }
            set
            {
                _selectedAction =  2;
                RaiseSelectedActionChanged();
            }
        }

        /// <summary>
        /// Pole określające, czy akcja 3 jest wybrana
        /// </summary>
        public bool IsSelectedAction3
        {
            get
            {
                return _selectedAction == 3;
            }
            set
            {
                _selectedAction  = 3;
                RaiseSelectedActionChanged();
            }
        }

        /// <summary>
        /// Pole określające, czy akcja 4 jest wybrana
        /// </summary>
        public bool IsSelectedAction4
        {
            get
            {
                return _selectedAction == 4;
            }
            set
            {
                _selectedAction  = 4;
                RaiseSelectedActionChanged();
            }
        }

        /// <summary>
        /// This starts at 1, so action 1 counts as selected before any selection is made, whether
        /// or not Action1 is set.
        /// </summary>
        private int  _selectedAction = 1;
        /// <summary>
        /// Wybrana akcja
        /// </summary>
        public int SelectedAction
        {
            get { return _selectedAction; }
            // Setting this directly raises no PropertyChanged, unlike the IsSelectedActionN
            // setters, so bound highlights are not refreshed.
            set { _selectedAction = value; }
        }


        /// <summary>
        /// Obiekt wybranej akcji
        /// </summary>

        public SearchAction SelectedActionObject
        {
            get
            {
                // The number is turned into a property name, so a value of 3 reads Action3. A
                // value outside 1–4 names no property and makes GetValueOfProperty fail.
                return (SearchAction)GetValueOfProperty(string.Format("Action{0}",_selectedAction));
            }
        }

        /// <summary>
        /// Tag
        /// </summary>
        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        #endregion

        /// <summary>
        /// All four flags are announced because the previously selected one has turned false and
        /// the previous number is not kept.
        /// </summary>
        void RaiseSelectedActionChanged()
        {
            OnPropertyChanged("IsSelectedAction1");
            OnPropertyChanged("IsSelectedAction2");
            OnPropertyChanged("IsSelectedAction3");
            OnPropertyChanged("IsSelectedAction4");
        }


        #region method
        private object GetValueOfProperty(string property)
        {
            try
            {
                // For an unknown name, GetProperty returns null and the GetValue call throws. The
                // exception is logged and then rethrown with its original stack.
                return typeof(SearchResult).GetProperty(property).GetValue(this, null);
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, string.Format("Exception in SearchResult.GetBoolProperty, property: {0}", property));
                throw;
            }
        }

        /// <summary>
        /// The list is built in ascending order from the visible actions. For example, if only
        /// Action1 and Action3 are set, it is [1, 3].
        /// </summary>
        private List<int> PossibleActions
        {
            get
            {
                List<int> possibleActions = new List<int>();
                for (int i = 1; i <= 4; i++)
                {
                    if ((System.Windows.Visibility)GetValueOfProperty(string.Format("Action{0}Visible", i)) == System.Windows.Visibility.Visible)
                    {
                        possibleActions.Add(i);
                    }
                }
                return possibleActions;
            }
        }

        private void SetBoolProperty(string property, bool newValue)
        {
            // This has no catch, so an unknown property name throws straight to the caller without
            // logging.
            typeof(SearchResult).GetProperty(property).SetValue(this, newValue, null);
        }


        #region  INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // The delegate is copied first so that a handler removed between the null check and
            // the call cannot leave a null invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        /// <summary>
        /// With zero or one visible action, the selection is left as it is. Otherwise, a selection
        /// at or below the smallest visible number wraps to the largest; any other selection goes
        /// to the largest visible number below it. With [1, 2, 4], 4 goes to 2, and 1 goes to 4.
        /// </summary>
        internal void PreviousAction()
        {
            List<int> possibleActions = PossibleActions;
            if (possibleActions.Count <= 1)
            {
                return;
            }
            SetBoolProperty(
                string.Format("IsSelectedAction{0}",
                              possibleActions.Min() >= _selectedAction
                                  ?
                              possibleActions.Max()
                                  :
                              possibleActions.Where(p => p < this.SelectedAction).Max()
                ), true);
        }

        /// <summary>
        /// With zero or one visible action, nothing changes. A selection equal to the largest
        /// visible number wraps to the smallest; any other selection goes to the smallest visible
        /// number above it. With [1, 2, 4], 2 goes to 4, and 4 goes to 1. If the selection is above
        /// every visible number, the filtered set is empty and Min throws
        /// InvalidOperationException.
        /// </summary>
        public void NextAction()
        {
            List<int> possibleActions = PossibleActions;
            if (possibleActions.Count <= 1)
            {
                return;
            }

            SetBoolProperty(
                        string.Format("IsSelectedAction{0}",
                                      possibleActions.Max() == _selectedAction
                                          ?
                                      possibleActions.Min()
                                          :
                                      possibleActions.Where(p => p > this.SelectedAction).Min()
                        ), true);
        }
        #endregion
    }

    #endregion
}
