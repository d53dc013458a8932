/*
 * Extends a visit-schema summary with its layout: tabs, each holding its own controls, plus a flat
 * SchemaControls list keyed by tab id. AllSchemaControlCodes reads the tab tree, while GetControls
 * filters the flat list for the current staff member's group. So the two views are kept separately
 * and are not synchronized here. The nested VisitSchemaTabControl fills its values lazily or from
 * encoded text. Its name comes from VisitSchemaManager when empty, its XML is decrypted and then
 * parsed, and its groups are split from an underscore-joined string.
 */
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using AlneLin.Data;
using GabinetDAO.Common;
using GabinetDAO.DataManagers;
using NfzMessages.Settlements;


namespace GabinetDAO.UIObjects.Visits.VisitSchemas
{
    public class VisitSchema
       :
       VisitSchemaPreview
    {
        #region properity
        /// <summary>
        /// The collections start empty rather than null, so the readers below work on a freshly
        /// constructed schema unless a setter assigns null.
        /// </summary>
        private List<VisitSchemaTabControl> _schemaControls = new List<VisitSchemaTabControl>();
        private AddRemoveList<VisitSchemaTab> _visitTabs = new AddRemoveList<VisitSchemaTab>(new List<VisitSchemaTab>());

        private Dictionary<string, List<string>> _visitTabsControlsDict = new Dictionary<string, List<string>>();

        #endregion properity
        public VisitSchema()
        {
        }

        /// <summary>
        /// Internal constructor that only sets the inherited VisitSchemaID; all collections stay at
        /// their empty defaults.
        /// </summary>
        internal VisitSchema(int visitSchemaID)
        {
            VisitSchemaID = visitSchemaID;
        }

        public List<VisitSchemaTabControl> SchemaControls
        {
            get { return _schemaControls; }
            set { _schemaControls = value; }
        }

        public AddRemoveList<VisitSchemaTab> VisitTabs
        {
            get { return _visitTabs; }
            set { _visitTabs = value; }
        }

        public Dictionary<string, List<string>> VisitTabsControlsDictionary
        {
            get { return _visitTabsControlsDict; }
            set { _visitTabsControlsDict = value; }
        }

        /// <summary>
        /// Builds a new list on every read, tab by tab and then control by control in CurrentList
        /// order. Duplicate codes are kept. Every tab must have non-null Controls; GetNewSchemaTab
        /// guarantees that.
        /// </summary>
        public List<string> AllSchemaControlCodes
        {
            get
            {
                var controlsList = new List<string>();
                foreach (var tab in VisitTabs.CurrentList)
                {
                    foreach (var control in tab.Controls.CurrentList)
                    {
                        controlsList.Add(control.ControlCode);
                    }
                }

                return controlsList;
            }
        }

        public string XmlData { get; set; }

        /// <summary>
        /// Keeps the flat SchemaControls entries whose SchemaTabID equals the tab's id and whose
        /// AvailableGroups contains the current staff member's StaffGroup. The result is sorted by
        /// Order. OrderBy is stable, so equal Order values keep their list order. Every control
        /// needs AvailableGroups set before this runs.
        /// </summary>
        public List<VisitSchemaTabControl> GetControls(VisitSchemaTab tab)
        {
            return SchemaControls
                .Where(c => c.SchemaTabID == tab.VisitSchemaTabID && c.AvailableGroups.Contains(GabinetCurrent.CurrentStaff.StaffType.StaffGroup))
                .OrderBy(c => c.Order)
                .ToList();
        }
        public NfzVisitSchema NfzDefaultData { get; set; }
        #region embedded class
        /// <summary>
        /// One tab of the schema: name, description, sort order, id and its own list of controls.
        /// </summary>
        public class VisitSchemaTab
        {
            #region properity
            private AddRemoveList<VisitSchemaTabControl> _controls;
            private string _description;
            private string _name;
            private short _order;
            private int _visitSchemaTabID;

            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }

            public string Description
            {
                get { return _description; }
                set { _description = value; }
            }

            public short Order
            {
                get { return _order; }
                set { _order = value; }
            }

            public int VisitSchemaTabID
            {
                get { return _visitSchemaTabID; }
                set { _visitSchemaTabID = value; }
            }

            public AddRemoveList<VisitSchemaTabControl> Controls
            {
                get { return _controls; }
                set { _controls = value; }
            }
            #endregion properity

            #region Method

            /// <summary>
            /// Creates a tab with empty name and description and an empty controls list. Order and
            /// VisitSchemaTabID stay 0.
            /// </summary>
            public static VisitSchemaTab GetNewSchemaTab()
            {
                return new VisitSchemaTab
                {
                    Description = string.Empty,
                    Name = string.Empty,
                    Controls = new AddRemoveList<VisitSchemaTabControl>(new List<VisitSchemaTabControl>())
                };
            }

            /// <summary>
            /// Same as the parameterless overload, but with the given name.
            /// </summary>
            public static VisitSchemaTab GetNewSchemaTab(string name)
            {
                return new VisitSchemaTab
                {
                    Description = string.Empty,
                    Controls = new AddRemoveList<VisitSchemaTabControl>(new List<VisitSchemaTabControl>()),
                    Name = name
                };
            }

            #endregion Method
        }

        /// <summary>
        /// One control placed on a tab, identified by ControlCode, with optional XML settings and
        /// the staff groups allowed to see it.
        /// </summary>
        public class VisitSchemaTabControl
        {
            #region properity
            private string _controlCode;
            private string _controlName;
            private bool _isValidated;
            private short _order;
            private int _schemaControlID;
            private int _schemaTabID;
            private int _visitSchemaTabControlID;
            private XElement _xmlData;
            private List<string> _availableGroups;

            /// <summary>
            /// Lazy lookup. When the cached name is null or empty, it is fetched by ControlCode
            /// from VisitSchemaManager and stored. A lookup that returns an empty name is repeated
            /// on every read.
            /// </summary>
            public string ControlName
            {
                get
                {
                    if (string.IsNullOrEmpty(_controlName))
                    {
                        _controlName = DataManagers.VisitsDataManager.VisitSchemaManager.GetByCodeControl(_controlCode).Name;
                    }
                    return _controlName;
                }
                set { _controlName = value; }
            }
            internal int VisitSchemaTabControlID
            {
                get { return _visitSchemaTabControlID; }
                set { _visitSchemaTabControlID = value; }
            }

            public string ControlCode
            {
                get { return _controlCode; }
                set { _controlCode = value; }
            }

            public bool IsValidated
            {
                get { return _isValidated; }
                set { _isValidated = value; }
            }

            public short Order
            {
                get { return _order; }
                set { _order = value; }
            }

            public int SchemaTabID
            {
                get { return _schemaTabID; }
                set { _schemaTabID = value; }
            }

            public int SchemaControlID
            {
                get { return _schemaControlID; }
                set { _schemaControlID = value; }
            }

            /// <summary>
            /// Null or empty input clears XmlData. Any other input is decrypted and then parsed
            /// with XElement.Parse, which throws on malformed XML.
            /// </summary>
            public string XmlDataSetter
            {
                set { _xmlData = string.IsNullOrEmpty(value) ? null : XElement.Parse(ContextManager.DecryptString(value)); }
            }

            public XElement XmlData
            {
                get { return _xmlData; }
                set { _xmlData = value; }
            }

            /// <summary>
            /// Splits on '_' and keeps empty entries, unlike VisitSchemaControl.StaffGroups: "A__B"
            /// gives "A", "" and "B".
            /// </summary>
            public string AvailableGroupsSetter
            {
                set { _availableGroups = value.Split('_').ToList(); }
            }

            public List<string> AvailableGroups
            {
                get
                {
                    return _availableGroups;
                }
                set
                {
                    _availableGroups = value;
                }
            }
            #endregion properity
        }
        #endregion embedded class
    }
}
