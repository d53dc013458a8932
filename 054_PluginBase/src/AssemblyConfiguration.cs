/*
 * Base class for a loadable module: subclasses fill the protected fields and override the virtual
 * hooks, while the base versions return null, false or an empty string, or do nothing. Instances
 * sort by OrderNr and then by module id. EnterFocus followed by LostFocus reports the time spent
 * in the module to the shared statistics manager, keyed by AssemblyName. GetModuleLicences filters
 * the licences held by the profile store down to this module's id.
 */
namespace PluginBase
{
    using System.Collections.Generic;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Xml.Linq;
    using System.Drawing;
    using CommonModule;
    using System;

    public class AssemblyConfiguration : IComparable<AssemblyConfiguration>
    {
        public delegate void StartActualisationD(string login, string password, string server);

        /// <summary>
        /// Static, so one handler is shared by every module; it stays null until some code assigns
        /// it.
        /// </summary>
        public static StartActualisationD StartActualisation;

        protected string _assemblyName;

        protected string _description;

        protected Image _extraLargeIcon;

        protected bool _isBookModule;

        protected bool _isLoaded;

        protected Image _largeIcon;

        /// <summary>
        /// -1 marks a module that has not set its id; GetModuleLicences then returns only licences
        /// whose ModuleId is -1.
        /// </summary>
        protected int _moduleId = -1;

        protected int _orderNr;

        protected bool _showInMainMenu = true;

        protected Image _smallIcon;

        DateTime? _lastTimeFocused = null;
        private string _versionText;

        public AssemblyConfiguration()
        {   
        }

        public int GetModuleId
        {
            get { return _moduleId; }
        }

        public bool showInMainMenu
        {
            get { return _showInMainMenu; }
        }

        public bool isLoaded
        {
            get { return _isLoaded; }
        }

        public string AssemblyName
        {
            get { return _assemblyName; }
        }

        public Image ExtraLargeIcon
        {
            get { return _extraLargeIcon; }
        }

        public Image LargeIcon
        {
            get { return _largeIcon; }
        }

        public Image SmallIcon
        {
            get { return _smallIcon; }
        }

        public bool IsBookModule
        {
            get { return _isBookModule; }
        }

        public int OrderNr
        {
            get { return _orderNr; }
        }

        public string Description
        {
            get { return _description; }
        }

        public string VersionText
        {
            get { return _versionText; }
            set { _versionText = value; }
        }

        /// <summary>
        /// Ties on OrderNr fall back to the module id, so order 2 with ids 7 and 4 puts id 4 first.
        /// Two modules compare equal only if both numbers match.
        /// </summary>
        public int CompareTo(AssemblyConfiguration other)
        {
            if (this._orderNr.CompareTo(other.OrderNr) == 0)
            {
                return _moduleId.CompareTo(other.GetModuleId);
            }
            return this._orderNr.CompareTo(other.OrderNr);
        }

        /// <summary>
        /// Does nothing before the first EnterFocus. The timestamp is not cleared, so every call
        /// measures from the most recent EnterFocus. Spans of one second or less are dropped, and
        /// longer ones are truncated to whole seconds, so 3.8 s records 3.
        /// </summary>
        public virtual void LostFocus()
        {
            if (_lastTimeFocused != null)
            {
                TimeSpan delta = DateTime.Now - _lastTimeFocused.Value;
                if (delta.TotalSeconds > 1)
                {
                    CommonModule.StatsManager.GetStatsManager().Stats.AddModuleSpan(AssemblyName, (int) delta.TotalSeconds);
                }
            }
        }

        public virtual void EnterFocus()
        {
            _lastTimeFocused = DateTime.Now;
        }

        public virtual XElement GetTemplateSchema()
        {
            return null;
        }

        public virtual string GetLicenceString()
        {
            return ("");
        }

        public virtual BookMainPanel GetMainModule()
        {
            return null;
        }

        public virtual void DestroyModule()
        {
            return;
        }

        public virtual void HandleRequest(RequestType request)
        {
        }

        public virtual void SaveLicenceInfo(XElement licenceElement)
        {
        }

        public virtual List<RequestType> GetUnsupportedRequests()
        {
            return null;
        }

        /// <summary>
        /// Builds a new list on each call; an empty list, not null, means the store holds no
        /// licence for this module.
        /// </summary>
        public virtual List<Licence> GetModuleLicences()
        {
            ProfilesStore store = ProfilesStore.GetProfilesStore();
            List<Licence> licences = new List<Licence>(); 
            foreach (Licence licence in store.Licences)
            {
                if (licence.ModuleId == _moduleId)
                    licences.Add(licence);
            }
            return licences;
        }

        public virtual List<SearchHit> GetSearchHits(string query)
        {
                return null;
        }

        public virtual bool CanLogIn(string login, string pass, string server)
        {
            return false;
        }
    }
}
