/*
 * Named set of labs (tests) tied to a staff cell, with public and lab flags. Its Labs list is
 * loaded on demand by LoadLabs from LabsManager using LabSetID and held in an AddRemoveList.
 * IsLoaded reports whether a list is present. IsValid checks the set and shows the first problem
 * found to the user in a message box.
 */
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using AlneLin.Data;

namespace GabinetDAO.UIObjects {
    public class LabSet {

        #region fields
        private bool _isLab;
        private bool _isPublic;
        private int _labSetID;
        private AddRemoveList<Lab> _labs;
        private string _name;
        private long _staffCellID;
        #endregion //fields

        #region properties

        public AddRemoveList<Lab> Labs {
            get { 
                return _labs; 
            }
            set { 
                _labs = value; 
            } 
        }

        public string Name {
            get { 
                return _name; 
            }
            set { 
                _name = value; 
            } 
        }

        public bool IsLab {
            get { 
                return _isLab; 
            }
            set { 
                _isLab = value; 
            } 
        }

        public int LabSetID {
            get { 
                return _labSetID; 
            }
            set { 
                _labSetID = value; 
            } 
        }

        public bool IsPublic {
            get { 
                return _isPublic; 
            }
            set { 
                _isPublic = value; 
            } 
        }

        public long StaffCellID {
            get {
                return _staffCellID;
            }
            set {
                _staffCellID = value;
            }
        }

        /// <summary>
        /// False until LoadLabs runs or Labs is assigned. Assigning null makes it false again.
        /// </summary>
        public bool IsLoaded {
            get {
                return _labs != null;
            }
        }
        #endregion //properties

        #region public methods

        /// <summary>
        /// Checks run in order and stop at the first failure, so at most one message box appears.
        /// An empty name fails first, then a loaded set whose CurrentList is empty. A set whose
        /// labs were never loaded passes the second check, because nothing is known about its labs.
        /// </summary>
        public bool IsValid() {
            if(string.IsNullOrEmpty(_name)) {
                MpMessageBox.Show("Niepoprawna nazwa zbioru");
                return false;
            }
            if(IsLoaded && _labs.CurrentList.Count == 0) {
                MpMessageBox.Show(string.Format("Dodaj badania do zbioru {0}", _name));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Replaces any existing list and whatever it recorded. LabSetID must be set first, as it
        /// selects which labs are fetched.
        /// </summary>
        public void LoadLabs() {
            _labs = new AddRemoveList<Lab>(LabsManager.GetLabs(_labSetID));
        }
        #endregion public methods

        /// <summary>
        /// Badania należące do zestawu
        /// </summary>
        public class Lab {

            #region fields
            /// <summary>
            /// A flag held per lab, separate from the set's own IsLab.
            /// </summary>
            private bool _isLab;
            /// <summary>
            /// LabID identifies the lab itself, while LabsetLabID identifies its link to this set.
            /// </summary>
            private int _labID;
            private int _labsetLabID;
            private string _name;
            /// <summary>
            /// Both bounds are nullable, so a lab may carry only a lower bound, only an upper
            /// bound, or no norm at all.
            /// </summary>
            private decimal? _normMax;
            private decimal? _normMin;
            private string _unit;
            #endregion //fields

            #region properties
            public int LabID {
                get { 
                    return _labID; 
                }
                set { 
                    _labID = value; 
                } 
            }

            public string Name {
                get { 
                    return _name; 
                }
                set { 
                    _name = value; 
                } 
            }

            public string Unit {
                get { 
                    return _unit; 
                }
                set { 
                    _unit = value; 
                } 
            }

            public decimal? NormMin {
                get { 
                    return _normMin; 
                }
                set { 
                    _normMin = value; 
                } 
            }

            public decimal? NormMax {
                get { 
                    return _normMax; 
                }
                set { 
                    _normMax = value; 
                } 
            }

            public bool IsLab {
                get { return _isLab; }
                set { _isLab = value; }
            }



            /// <summary>
            /// ID powiązania w tabeli labsets_labs
            /// </summary>
            public int LabsetLabID {
                get { return _labsetLabID; }
                set { _labsetLabID = value; }
            }
            #endregion //properties
        }
    }
}
