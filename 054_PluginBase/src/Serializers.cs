/*
 * Converts objects to and from Base64 text holding BinaryFormatter output, which is how fonts,
 * colors and shortcut keys are stored as profile setting strings. Serializing requires the
 * object's type to be marked serializable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace PluginBase
{
    public class Serializers
    {
        public static string SerializeToString(object obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter binaryFormatter = new BinaryFormatter();
                binaryFormatter.Serialize(ms, obj);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// This reader and the Font and Color readers throw on invalid Base64 (FormatException), on
        /// unreadable data, and on a value of another type (InvalidCastException).
        /// </summary>
        public static List<object> DeserializeToListObject(string objectToConvert)
        {
            using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(objectToConvert)))
            {
                BinaryFormatter binaryFormatter = new BinaryFormatter();
                return (List<object>)binaryFormatter.Deserialize(ms);
            }
        }

        public static Font DeserializeToFont(string font)
        {
            using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(font)))
            {
                BinaryFormatter binaryFormatter = new BinaryFormatter();
                return (Font)binaryFormatter.Deserialize(ms);
            }
        }

        public static Color DeserializeToColor(string color)
        {
            using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(color)))
            {
                BinaryFormatter binaryFormatter = new BinaryFormatter();
                return (Color)binaryFormatter.Deserialize(ms);
            }
        }

        /// <summary>
        /// A formatter or cast failure yields a new empty ShortCutKeys, but Base64 decoding happens
        /// outside the try, so malformed text still throws FormatException.
        /// </summary>
        public static SettingsProfile.ShortCutKeys DeserializeToKey(string key)
        {
            using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(key)))
            {
                try
                {
                    BinaryFormatter binaryFormatter = new BinaryFormatter();
                    return (SettingsProfile.ShortCutKeys) binaryFormatter.Deserialize(ms);
                }
                catch
                {
                    return new SettingsProfile.ShortCutKeys();
                }
            }
        }
    }
}
