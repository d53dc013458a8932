/*
 * Loads per-control settings from an XML resource once and returns them by control code. The first
 * call to the static GetControlDescription creates the one shared instance under a lock. That
 * instance's constructor turns every CC element into a ControlDescription keyed by its C
 * attribute. The static UseNfz flag is stored apart from the cache, and callers read it to choose
 * between the normal and NFZ values; changing it never reloads descriptions.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace renneMex.Controls
{
    /// <summary>
    /// Zarzadząca ustoieniami właściwości kontrolek.
    /// </summary>
    public class ControlDescriptionsManager
    {
        /// <summary>
        /// This flag is shared by every caller and starts as false, so descriptions are applied in
        /// their non-NFZ form until it is set.
        /// </summary>
        static bool _useNfz = false;

        /// <summary>
        /// Zmienna wskazujaca czy uzywamy kodowań NFZ.
        /// </summary>
        public static bool UseNfz
        {
            get
            {
                return ControlDescriptionsManager._useNfz;
            }
            set
            {
                ControlDescriptionsManager._useNfz = value;
            }
        }

        /// <summary>
        /// Dictionary z wynikami dotyczącymi opisu kontrolek.
        /// </summary>
        Dictionary<string, ControlDescription> _controlDescritpions = new Dictionary<string, ControlDescription>();

        /// <summary>
        /// This lock guards the lazy creation of _descriptionsManager, so concurrent first calls
        /// parse the resource only once.
        /// </summary>
        static object _syncObject = new object();
        static ControlDescriptionsManager _descriptionsManager = null;

        /// <summary>
        /// Metoda zwracajaca opis kontrolki.
        /// </summary>
        /// <param name="code">Kontrolka dla której szukamy opisu.</param>
        /// <returns></returns>
        static public ControlDescription GetControlDescription(string code)
        {
            try
            {
                lock (_syncObject)
                {
                    // If the constructor throws, the field stays null and the next call tries to
                    // parse the resource again.
                    if (_descriptionsManager == null)
                    {
                        _descriptionsManager = new ControlDescriptionsManager();
                    }

                    return _descriptionsManager.GetDescription(code);
                }
            }
            catch (System.Exception ex)
            {
                // The failure is logged and then rethrown unchanged, so the caller still receives
                // the original exception.
                SelteTix.SelteTix.LogError(ex, "Exception in CommonGabinetSettings.GetControlDescription(string code)");
                throw;
            }
        }

        /// <summary>
        /// Metoda zwracająca kontrolkę o danej nazwie.
        /// </summary>
        /// <param name="code">Nazwa kontrolki, którą interesują nas szczegóły.</param>
        /// <returns></returns>
        public ControlDescription GetDescription(string code)
        {
            // An unknown code returns null rather than throwing, and ControlsManager treats null
            // as "leave the control as it is".
            if (_controlDescritpions.ContainsKey(code))
            {
                return _controlDescritpions[code];
            }
            return null;
        }

        public ControlDescriptionsManager()
        {
            readSettings();             
        }

        /// <summary>
        /// Metoda odczytująca definicje kodowań.
        /// </summary>
        void readSettings()
        {
            // Only the direct CC children of the root are read, and each one must carry a C
            // attribute.
            XElement doc = XElement.Parse(renneMex.Controls.ControlResources.ControlValidators);
            var elements = doc.Elements("CC");

            foreach (XElement curr in elements)
            {
                ControlDescription descr = new ControlDescription();

                descr.ControlCode = curr.Attribute("C").Value;

                if (curr.Attribute("ML") != null)
                {
                    // Int16.Parse throws on non-numeric text or on values above 32767. An absent
                    // ML or NL leaves that length at 0; for example, ML="40" with no NL gives
                    // MaxTextLength 40 and MaxNfzLength 0.
                    descr.MaxTextLength =  Int16.Parse(curr.Attribute("ML").Value);
                }

                if (curr.Attribute("NL") != null)
                {
                    descr.MaxNfzLength = Int16.Parse(curr.Attribute("NL").Value);
                }

                if (curr.Attribute("RV") != null)
                {
                    // An RV value other than 0, 1 or 2 matches no case and leaves NotRequired, the
                    // field's zero value, the same as an absent RV.
                    switch (curr.Attribute("RV").Value)
                    {
                        case "0":
                            descr.RequiredMode = ControlDescription.RequireValueMode.NotRequired;
                            break;
                        case "1":
                            descr.RequiredMode = ControlDescription.RequireValueMode.RequiredAlways;
                            break;
                        case "2":
                            descr.RequiredMode = ControlDescription.RequireValueMode.RequiredIfNfz;
                            break;
                    }
                }
                else
                {
                    descr.RequiredMode = ControlDescription.RequireValueMode.NotRequired;
                }

                if (curr.Attribute("V") != null)
                {
                    // In the same way, any V value other than 0 or 1 leaves AlwaysVisible, the
                    // field's zero value.
                    switch (curr.Attribute("V").Value)
                    {
                        case "0":
                            descr.VisibleMode = ControlDescription.VisibilityMode.AlwaysVisible;
                            break;
                        case "1":
                            descr.VisibleMode = ControlDescription.VisibilityMode.VisibleIfNfz;
                            break;
                    }
                }
                else
                {
                    descr.VisibleMode = ControlDescription.VisibilityMode.AlwaysVisible;
                }

                // Add throws on a repeated C value, so codes must be unique across the resource.
                _controlDescritpions.Add(descr.ControlCode, descr);
            }
        }
    }
}
