using System;
using System.Linq;
using System.Runtime.InteropServices;
using WIA;

namespace GabinetModule.Managers
{
    /// <summary>
    /// Reading and setting the WIA properties of a scanner item (resolution, extent, intent,
    /// document handling), by property ID written as a string.
    /// </summary>
    public partial class ScannersManager
    {
        /// <summary>
        /// False when the item lacks the property, it is read-only or the device refuses the value.
        /// </summary>
        private static bool SetWIAProperty(WIA.Properties properties, string propName, int value)
        {
            if (!properties.Exists(propName) || properties[propName].IsReadOnly)
                return false;
            try
            {
                properties[propName].Value = value;
                return true;
            }
            catch (COMException)
            {
                return false;
            }
        }

        private static int getPropertyValue(WIA.Properties properties, string propName)
        {
            return Convert.ToInt32(properties[propName].Value);
        }

        /// <summary>
        /// The top of the property's range or list; 0 when the item lacks it or it has no bound.
        /// </summary>
        private static int getPropertyMax(WIA.Properties properties, string propName)
        {
            if (!properties.Exists(propName))
                return 0;
            Property property = properties[propName];
            if (property.SubType == WiaSubType.RangeSubType)
                return property.SubTypeMax;
            if (property.SubType == WiaSubType.ListSubType)
                return Enumerable.Range(1, property.SubTypeValues.Count).Max(i => Convert.ToInt32(property.SubTypeValues[i]));
            return 0;
        }

        /// <summary>
        /// The allowed value nearest to the wanted one: brought into the range and onto its step, or
        /// the closest of the list. The wanted value itself when the property sets no limits or the
        /// item lacks it.
        /// </summary>
        private static int getPropertyValidValue(WIA.Properties properties, string propName, int wanted)
        {
            if (!properties.Exists(propName))
                return wanted;
            Property property = properties[propName];
            if (property.SubType == WiaSubType.RangeSubType)
            {
                int value = Math.Min(Math.Max(wanted, property.SubTypeMin), property.SubTypeMax);
                if (property.SubTypeStep > 1)
                {
                    value = property.SubTypeMin + (int)Math.Round((value - property.SubTypeMin) / (double)property.SubTypeStep) * property.SubTypeStep;
                    if (value > property.SubTypeMax)
                        value -= property.SubTypeStep;
                }
                return value;
            }
            if (property.SubType == WiaSubType.ListSubType)
                return Enumerable.Range(1, property.SubTypeValues.Count).Select(i => Convert.ToInt32(property.SubTypeValues[i]))
                    .OrderBy(v => Math.Abs(v - wanted)).First();
            return wanted;
        }
    }
}
