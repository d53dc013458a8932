using System.Xml.Linq;
using PluginBase;
using PluginBase.commonevents;

namespace SearchModule
{
    /// <summary>
    /// The search module as LorveZo loads it (module id 6, AssemblySettings.SearchAssembly): every search
    /// that the program runs (SearchQueryWasRunned) shows the module's page with its results.
    /// </summary>
    public class ModuleConfiguration : AssemblyConfiguration
    {
        private MainModule _mainModule;

        public ModuleConfiguration()
        {
            _assemblyName = "Wyszukiwarka";
            _isBookModule = false;
            _description = "Wyszukiwarka w zasobach wiedzy";
            _orderNr = 6;
            _moduleId = 6;

            EventDispatcher.SearchQueryWasRunnedEvent(new SearchQueryWasRunnedHandler(searchQueryWasRunned_handler));
        }

        /// <summary>
        /// The page is asked for first: the program puts the panel of a module not yet loaded on it.
        /// </summary>
        private void searchQueryWasRunned_handler(object sender, SearchQueryWasRunnedArgs args)
        {
            EventDispatcher.FireShowModuleRequestEvent(this, new ShowModuleRequestArgs(this));
            ((MainModule)GetMainModule()).SearchControl.RunQuery(args.Layouts, args.Phrase);
        }

        public override BookMainPanel GetMainModule()
        {
            if (_mainModule == null)
                _mainModule = new MainModule();
            _isLoaded = true;
            return _mainModule;
        }

        public override void DestroyModule()
        {
            if (_mainModule != null)
            {
                _mainModule.Dispose();
                _mainModule = null;
            }
            _isLoaded = false;
        }

        /// <summary>
        /// The results' setting, with its default, under "Wyszukiwarka" in the settings window.
        /// </summary>
        public override XElement GetTemplateSchema()
        {
            return new XElement("Settings",
                new XElement("Category", new XAttribute("name", "Wyszukiwarka"), new XAttribute("description", "Wyszukiwarka"),
                    new XElement("Item", new XAttribute("code", SearchSettingsStrings.SHOW_FRAGMENTS),
                        new XAttribute("name", "Fragmenty tekstu w wynikach"), new XAttribute("type", "Bool"),
                        new XAttribute("editable", "true"), "True")));
        }
    }
}
