/*
 * Wraps a list of postcode search results and returns the distinct states, commons, counties and
 * cities found in them. It also keeps the last chosen value of each kind. Each list property is
 * recomputed from the wrapped list on every read, so later changes to that list show up. The Last
 * properties are separate storage and are not checked against the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GabinetDAO.UIObjects.Dictionaries {
    public class TransCodeResult {

        private string _lastCity;
        private Commons _lastCommon;
        private County _lastCounty;
        private States _lastState;
        private List<SearchTransCodeResult> _list;

        public TransCodeResult(List<SearchTransCodeResult> list) {
            if(list == null) {
                // A null list is refused here, so each query property starts with a list to
                // filter.
                throw new NullReferenceException("List<SearchTransCodeResult> list can't be null!!!");
            }
            _list = list;
        }

        public List<States> States {
            get {
                // Nulls are dropped before Distinct, which uses default equality. States does not
                // override Equals, so only repeated references to the same instance collapse into
                // one, not separate objects with equal values.
                return _list.Where(s => s.State != null).Select(s=>s.State).Distinct().ToList();
            }
        }

        public List<Commons> Commons {
            get {
                return _list.Where(s => s.Common != null).Select(s => s.Common).Distinct().ToList();
            }
        }

        public List<County> Counties {
            get {
                return _list.Where(s => s.County != null).Select(s => s.County).Distinct().ToList();
            }
        }

        public List<string> Cities {
            get {
                // Both null and empty city names are skipped. Distinct compares strings by value
                // and case-sensitively, so "A" and "a" both stay.
                return _list.Where(s => !string.IsNullOrEmpty(s.City)).Select(s => s.City).Distinct().ToList();
            }
        }

        public List<SearchTransCodeResult> List {
            get {
                return _list;
            }
            set {
                _list = value;
            }
        }
        #region  LastSelectedItem
        /// <summary>
        /// Zapisany ostatni wybrany wynik wyszukania standardowego WOK
        /// </summary>
        public Commons LastCommon {
            set { 
                _lastCommon = value;
            }
            get {
                return _lastCommon;
            }
        }
        /// <summary>
        /// Zapisane informacje o zatnastwonym nazwie miejscowości dla udzieleonej pomocy
        /// </summary>
        public string LastCity {
            get {
                return _lastCity;
            }
            set {
                _lastCity = value;
            }
        }
        /// <summary>
        /// Zapisane dane o ostatnim wybranym powiecie
        /// </summary>
        public County LastCounty {
            get {
                return _lastCounty;
            }
            set {
                _lastCounty = value;
            }
        }
        /// <summary>
        /// Zapisany ostatnio wybrany kraj
        /// </summary>
        public States LastState {
            get {
                return _lastState;
            }
            set {
                _lastState = value;
            }
        }
        #endregion LastSelectedItem
    }
}
