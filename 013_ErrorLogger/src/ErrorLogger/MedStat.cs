/*
 * Records one user action for usage statistics and turns it into a medsstat XML element.
 * GetAsXElement picks the attributes by Type, so which fields matter depends on the kind of
 * action, and fields a type does not use are left out. The three text properties store raw text
 * but return it Base64-encoded, so the text attributes carry encoded values. A new instance
 * defaults to a tree-node click searched in NH, stamped with the local time of construction.
 */
using System;
using AlneLin.String;
using System.Xml.Linq;

namespace ErrorLogger
{
    public class MedStat
    {
        public int ItemId;

        public int SubstId;

        public SearchType SearchIn = SearchType.NH;

        public StatType Type = StatType.TreeNodeClick;

        public int BannerId;

        public DateTime UserDate;

        private string _typedText;
        public string TypedText
        {
            get
            {
                // Null and empty both read back as an empty string rather than as an encoding of
                // nothing; ItemName and SubstName follow the same rule.
                if (!string.IsNullOrEmpty(_typedText))
                    return StringCoding.Base64Encode(_typedText);
                else
                    return string.Empty;
            }
            set
            {
                _typedText = value;
            }
        }

        private string _itemName;

        public string ItemName
        {
            get 
            {
                if (!string.IsNullOrEmpty(_itemName))
                    return StringCoding.Base64Encode(_itemName);
                else
                    return string.Empty;

            }
            set { _itemName = value; }
        }

        private string _substName;

        public string SubstName
        {
            get 
            {
                if (!string.IsNullOrEmpty(_substName))
                    return StringCoding.Base64Encode(_substName);
                else
                    return string.Empty;
            }
            set { _substName = value; }
        }	
    
        
        

        public MedStat()
        {
            UserDate = DateTime.Now;
        }
        
        public XElement GetAsXElement()
        {
            // Every branch sets a short type code (TC, MC, SD, ID, SA or BA) that identifies the
            // kind of action within the element.
            var medstatXml = new XElement("medsstat");
            switch (Type)
            {
                case MedStat.StatType.TreeNodeClick:
                    medstatXml.SetAttributeValue("itemId", ItemId);
                    // SubstId defaults to 0, so it is written unless set negative; for example, -1
                    // leaves substId out of a tree-node click.
                    if (SubstId >= 0)
                        medstatXml.SetAttributeValue("substId", SubstId);
                    medstatXml.SetAttributeValue("itemName", ItemName);
                    // Here substName is written only when non-empty, while a main-list click
                    // writes it even as an empty attribute.
                    if(!string.IsNullOrEmpty(SubstName))
                        medstatXml.SetAttributeValue("substName", SubstName);
                    medstatXml.SetAttributeValue("type", "TC");
                    medstatXml.SetAttributeValue("typedText", TypedText);
                    // The enum is written by its member name, for example searchIn="UNI".
                    medstatXml.SetAttributeValue("searchIn", SearchIn);
                    // LINQ to XML formats the DateTime in XML date-time form, not in the current
                    // culture's format.
                    medstatXml.SetAttributeValue("userDate", UserDate);
                    return medstatXml;
                case MedStat.StatType.MainListClick:
                    medstatXml.SetAttributeValue("substId", SubstId);
                    medstatXml.SetAttributeValue("itemId", ItemId);
                    medstatXml.SetAttributeValue("type", "MC");
                    medstatXml.SetAttributeValue("itemName", ItemName);
                    medstatXml.SetAttributeValue("substName",SubstName );
                    medstatXml.SetAttributeValue("userDate", UserDate);
                    return medstatXml;
                case MedStat.StatType.SubstDescShown:
                    medstatXml.SetAttributeValue("substId", SubstId);
                    medstatXml.SetAttributeValue("type", "SD");
                    medstatXml.SetAttributeValue("substName", SubstName);
                    medstatXml.SetAttributeValue("userDate", UserDate);
                    return medstatXml;
                case MedStat.StatType.ItemDescShown:
                    medstatXml.SetAttributeValue("itemId", ItemId);
                    medstatXml.SetAttributeValue("type", "ID"); 
                    medstatXml.SetAttributeValue("itemName", ItemName);
                    medstatXml.SetAttributeValue("userDate", UserDate);                    
                    return medstatXml;
                case MedStat.StatType.SeeAlsoClick:
                    medstatXml.SetAttributeValue("substId", SubstId);
                    medstatXml.SetAttributeValue("type", "SA");
                    medstatXml.SetAttributeValue("substName", SubstName);
                    medstatXml.SetAttributeValue("userDate", UserDate);
                    return medstatXml;
                case MedStat.StatType.BannerShown:
                    // A banner entry carries only the banner id, the type code and the date.
                    medstatXml.SetAttributeValue("banId", BannerId);
                    medstatXml.SetAttributeValue("type", "BA");
                    medstatXml.SetAttributeValue("userDate", UserDate);
                    return medstatXml;
                // A Type value outside the declared members, reachable by casting an integer,
                // yields null instead of an element.
                default:
                    return null;
            }
        }          
    
        public enum SearchType
        {
            NH, UNI, ATC, GF, NM, FF
        }
        public enum StatType
        {
            TreeNodeClick, /*wejscie na wezel w tree*/
            MainListClick,/*wejście na pozycje w mainlist*/
            SubstDescShown,/*wejście w zakładke opisu substancji*/
            ItemDescShown,/*wejście w opis leku*/
            SeeAlsoClick,/*wejście w zakładke tą samą sub. pomimo wymaganej recepty*/
            BannerShown /*chęć pokazania baneru*/
            
        }
    }
}
