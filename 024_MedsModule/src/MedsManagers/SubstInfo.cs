/*
 * Carries the combined data about a substance and one of its items, along with two small
 * id-and-name records, RpName and RefundKindName. SubstAndItemInfo is filled through its long
 * constructor or left at defaults by the parameterless one. The other two types take all their
 * values in their constructors.
 */
using System;
using System.Collections.Generic;

namespace MedsModule.MedsManagers
{
    [Serializable]
    public class SubstAndItemInfo
    {
        /// <summary>
        /// Dosage, OwnMed and IsPsycho are not parameters: the constructor always sets them to an
        /// empty string, false and false, so a caller must assign them afterwards to change them.
        /// </summary>
        public SubstAndItemInfo(int substId,
            string namePl,
            string nameIn,
            string nameLa,
            string synonims,
            string itemSklad,
            CommonModule.MedsItemType type,
            bool hasSubstDescription,
            bool hasItemDescription,
            List<MedsListItem> seeAlsoList,
            int itemDescId,
            int itemId, string name, string box, string dose,
            string form, int lz, string rp, string isFree, bool isContentInDose)
        {
            ItemId = itemId;
            SubstId = substId;
            NamePl = namePl;
            NameIn = nameIn;
            NameLa = nameLa;
            Synonims = synonims;
            ItemSklad = itemSklad;
            Type = type;
            HasSubstDescription = hasSubstDescription;
            // hasItemDescription feeds HasItemShortDescription and itemDescId feeds
            // ItemShortDescIdx, so these parameter names differ from the properties they set.
            HasItemShortDescription = hasItemDescription;
            ItemShortDescIdx = itemDescId;
            SeeAlsoList = seeAlsoList;
            Name = name;
            Dose = dose;
            Box = box;
            Form = form;
            Dosage = "";
            OwnMed = false;
            RP = rp;
            LZ = lz;
            IsPsycho = false;
            IsFree = isFree;
            IsContentInDose = isContentInDose;
        }

        /// <summary>
        /// Leaves every property at its default: null strings and list, zero ids, false flags, and
        /// the enum's zero value for Type.
        /// </summary>
        public SubstAndItemInfo()
        {
        }

        public int ItemId { get; set; }
        public int SubstId { get; set; }
        public String NamePl { get; set; }
        public String NameIn { get; set; }
        public String NameLa { get; set; }
        public String Synonims { get; set; }
        public String ItemSklad { get; set; }
        public CommonModule.MedsItemType Type { get; set; }
        public bool HasSubstDescription { get; set; }
        public bool HasItemShortDescription { get; set; }
        public int ItemShortDescIdx { get; set; }
        public List<MedsListItem> SeeAlsoList { get; set; }
        public String Name { get; set; }
        public String Dose { get; set; }
        public String Box { get; set; }
        public String Form { get; set; }
        public String Dosage { get; set; }
        public bool OwnMed { get; set; }
        public int LZ { get; set; }
        public String RP { get; set; }
        public String IsFree { get; set; }
        public bool IsPsycho {get; set; }
        public bool IsContentInDose { get; set; }
    }

    public class RpName
    {
        public RpName(int id, String name, String nameShort, string nameInfo)
        {
            Id = id;
            Name = name;
            NameShort = nameShort;
            NameInfo = nameInfo;
        }
        public int Id { get; set; }
        public String Name { get; set; }
        public String NameShort { get; set; }
        public String NameInfo { get; set; }
    }

    public class RefundKindName
    {
        public RefundKindName(int id, String name, String nameShort)
        {
            Id = id;
            Name = name;
            NameShort = nameShort;
        }
        public int Id { get; set; }
        public String Name { get; set; }
        public String NameShort { get; set; }
    }
}
