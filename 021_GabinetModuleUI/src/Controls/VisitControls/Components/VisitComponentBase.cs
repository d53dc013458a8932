using System.Collections.Generic;
using GabinetModule.UI.Controls;
using GabinetDAO.UIObjects;
using GabinetDAO.DataManagers;
using VisitsDataManager = GabinetDAO.DataManagers.VisitsDataManager;

namespace GabinetModule.UI.Controls.VisitControls.Components
{
    /// <summary>
    /// Base for the visit editing panels; every overridable member has a do-nothing default, so a
    /// panel overrides only what it needs.
    /// </summary>
    public class VisitComponentBase : UIControlBase
    {
        private bool _isValidated;
        private VisitEdit _editVisitObject;
        private VisitsDataManager.TemplateKeysManager _templatesManager;

        #region Surfaces

        /// <summary>
        /// w tej klasie nie odpinamy zadnych eventow
        /// </summary>
        public virtual void UnSubscribeEvents()
        {

        }

        public virtual void SetRibbon(bool visible)
        {

        }
        #endregion

        /// <summary>
        /// bazowa procedura ustawia wskazowki na danane, na ktorych operuje dany modul
        /// </summary>
        /// <param name="vEdit"></param>
        public virtual void SetVisitObject(VisitEdit vEdit)
        {
            // Stores the same VisitEdit reference. An override that skips base must set
            // EditVisitObject itself.
            this.EditVisitObject = vEdit;
        }

        /// <summary>
        /// Does nothing by default.
        /// </summary>
        public virtual void ReadVisitDataObject(VisitEdit vEdit)
        {
        }

        public virtual List<Print> GetPrints()
        {
            // A fresh empty list, never null, so callers can enumerate it without checks.
            return new List<Print>();
        }

        public virtual bool ValidateData()
        {
            // The default treats a panel with no checks as always valid.
            return true; // jesli true to znaczy dobrze
        }

        public virtual void SetActionPanelDock(bool onRight)
        {

        }

        /// <summary>
        /// okresla czy dane na ktorych pracuje dana kontrolka zostaly zwalidowane i czy mozna na nich pracowac
        /// przydatne do blokowania uzytkownikow przed uzywaniem wsadem danych
        /// </summary>
        public bool IsValidated
        {
            // This class only stores the flag and never sets it; its value depends on code outside
            // it.
            get { return _isValidated; }
            set { _isValidated = value; }
        }

        public VisitEdit EditVisitObject
        {
            get { return _editVisitObject; }
            set { _editVisitObject = value; }
        }

        public VisitsDataManager.TemplateKeysManager TemplatesKeyManager
        {
            get { return _templatesManager; }
            set { _templatesManager = value; }
        }
    }
}
