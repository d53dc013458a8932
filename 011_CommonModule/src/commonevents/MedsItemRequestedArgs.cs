/*
 * Event data identifying an item by its MedsItemType value and an integer id. Both are fixed at
 * construction and read-only.
 */
using System;

namespace CommonModule.commonevents
{
    public class MedsItemRequestedArgs : EventArgs
    {
        private MedsItemType type;
        private int id;
        public MedsItemType Type
        {
            get { return type; }
        }

        public int Id
        {
            get { return id; }
        }

        public MedsItemRequestedArgs(MedsItemType type, int id)
        {
            this.type = type;
            this.id = id;
        }
    }
}
