/*
 * Dictionary entry extended with a staff type index and an XML payload.
 */
using System.Xml.Linq;
using GabinetObjects.Base;

namespace GabinetDAO.UIObjects.Dictionaries
{
    public class OrderDictItem : BaseDictionaryData
    {
        private short _staffTypeIDX;
        /// <summary>
        /// The XElement is stored and returned as the same object, so edits made through the getter
        /// change this item's data.
        /// </summary>
        private XElement _xmlData;
        public short StaffTypeIDX
        {
            get { return _staffTypeIDX; }
            set { _staffTypeIDX = value; }
        }
        public XElement XmlData
        {
            get { return _xmlData; }
            set { _xmlData = value; }
        }
    }
}
