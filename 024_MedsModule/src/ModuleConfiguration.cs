using System.Collections.Generic;
using System.Xml.Linq;
using MedsModule.MedsManagers;
using PluginBase;

namespace MedsModule
{
    /// <summary>
    /// The medicines module as LorveZo loads it: its name, its main window with the medicines panel,
    /// and the medicines manager that Gabinet asks about medicines and refunds.
    /// </summary>
    public class ModuleConfiguration : AssemblyConfiguration
    {
        private MainModule _mainModule;
        private readonly AbstractMedsManager _manager = new SqlMedsManager();

        public ModuleConfiguration()
        {
            _assemblyName = "Leki";
            _isBookModule = false;
            _description = "Indeks leków";
            _orderNr = 2;
            _moduleId = 2;
        }

        public AbstractMedsManager Manager
        {
            get { return _manager; }
        }

        public override BookMainPanel GetMainModule()
        {
            return GetMainModule(true);
        }

        /// <summary>
        /// The main window is made once. The main window's page marks the module loaded; Gabinet's
        /// dialogs pass false, as they only take new panels from it.
        /// </summary>
        public BookMainPanel GetMainModule(bool markLoaded)
        {
            if (_mainModule == null)
            {
                _mainModule = new MainModule(_manager);
                _mainModule.CheckInitialData(string.Empty);
            }
            if (markLoaded)
                _isLoaded = true;
            return _mainModule;
        }

        public override void HandleRequest(RequestType request)
        {
            if (_mainModule != null)
                _mainModule.HandleRequest(request);
        }

        /// <summary>
        /// UnloadModule closes the manager; a later GetMainModule makes a new window.
        /// </summary>
        public override void DestroyModule()
        {
            if (_mainModule != null)
            {
                _mainModule.UnloadModule();
                _mainModule.Dispose();
                _mainModule = null;
            }
            _isLoaded = false;
        }

        /// <summary>
        /// The medicines panel's settings with their defaults, under "Leki" in the settings window:
        /// the width and state of the indexes panel (as the designer lays it out) and the visible
        /// indexes, as the sum of the tabs' bits (63: all six).
        /// </summary>
        public override XElement GetTemplateSchema()
        {
            return new XElement("Settings",
                new XElement("Category", new XAttribute("name", "Leki"), new XAttribute("description", "Indeks leków"),
                    setting("latinNameVisible", "Nazwy łacińskie", "Bool", true, "False"),
                    setting("medsSliderDistance", "Szerokość panelu indeksów", "Int", false, "219"),
                    setting("medsPanelCollapsed", "Panel indeksów zwinięty", "Bool", false, "False"),
                    setting("medsTabsVisible", "Widoczne indeksy", "Int", false, "63")));
        }

        private static XElement setting(string code, string name, string type, bool editable, string value)
        {
            return new XElement("Item", new XAttribute("code", code), new XAttribute("name", name),
                new XAttribute("type", type), new XAttribute("editable", editable ? "true" : "false"), value);
        }

        /// <summary>
        /// Substances and trade names whose name starts with the query.
        /// </summary>
        public override List<SearchHit> GetSearchHits(string query)
        {
            return _manager.GetFilteredItems(query);
        }
    }
}
