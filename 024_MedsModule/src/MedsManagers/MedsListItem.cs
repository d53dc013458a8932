/*
 * Holds one entry of a medication list (id, display name, kind and substance id) and sorts by name
 * without regard to letter case.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using CommonModule;

namespace MedsModule.MedsManagers
{
    [Serializable]
    public class MedsListItem : IComparable<MedsListItem>
    {
        public MedsListItem(int id, String name, MedsItemType type, int substId)
        {
            Id = id;
            Name = name;
            Type = type;
            SubstId = substId;
        }
        public int Id { get; set; }
        public String Name { get; set; }
        public MedsItemType Type { get; set; }
        public int SubstId { get; set; }

        public int CompareTo(MedsListItem other)
        {
            // Both names are lowered first, so "Apap" and "APAP" compare equal; neither Name may
            // be null.
            return Name.ToLower().CompareTo(other.Name.ToLower());
        }
        public override string ToString()
        {
            return Name;
        }
    }

}
