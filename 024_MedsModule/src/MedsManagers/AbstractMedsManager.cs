using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using CommonModule;
using PluginBase;

namespace MedsModule.MedsManagers
{
    /// <summary>
    /// Base of the medicines managers: the connection to the medicines database, the lists that the
    /// search panels show and the refund levels of prescriptions. A subclass creates the connection
    /// and opens it in CreateContext. Of the database, only the substances (substs) and the trade
    /// names of the products (tradenames, items) are read; the other lists, descriptions, banners and
    /// per-product data stay empty.
    /// </summary>
    public abstract class AbstractMedsManager : IMedsManager
    {
        protected DbConnection conn;
        private string _connectionString;
        private readonly Dictionary<MedsListType, List<MedsListItem>> _lists = new Dictionary<MedsListType, List<MedsListItem>>();
        private readonly Dictionary<int, SubstAndItemInfo> _substs = new Dictionary<int, SubstAndItemInfo>();
        private readonly TreeNode _atcTree = new TreeNode("ATC");

        protected AbstractMedsManager()
        {
        }

        protected AbstractMedsManager(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>
        /// Setting it also points the (closed) connection at the new database.
        /// </summary>
        public string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                _connectionString = value;
                if (conn != null && conn.State == ConnectionState.Closed)
                    conn.ConnectionString = value;
            }
        }

        public abstract void CreateContext(string server, string user, string passwd);

        internal abstract void updateToVersion35(DbTransaction transaction);

        /// <summary>
        /// Brings the database to the version this module reads; the steps run in one transaction.
        /// </summary>
        protected void UpdateVersion()
        {
            CheckConnection(conn);
            using (DbTransaction transaction = conn.BeginTransaction())
            {
                updateToVersion35(transaction);
                transaction.Commit();
            }
        }

        /// <summary>
        /// Opens the connection when it is not open (a broken one is closed first).
        /// </summary>
        protected void CheckConnection(DbConnection connection)
        {
            if (connection.State == ConnectionState.Open)
                return;
            if (connection.State == ConnectionState.Broken)
                connection.Close();
            connection.Open();
        }

        public virtual void Close()
        {
            if (conn != null)
                conn.Close();
        }

        #region Lists

        public virtual void CacheCommons()
        {
            CheckConnection(conn);
        }

        public virtual void CacheSubstDepends() { }

        public virtual void CacheOther() { }

        public virtual void CacheATC() { }

        /// <summary>
        /// The international names index: one entry per substance of the index (gabon = 1), named by
        /// its international name, or by its Polish name when it has none.
        /// </summary>
        public virtual void CacheSubsts()
        {
            CheckConnection(conn);
            List<MedsListItem> list = new List<MedsListItem>();
            _substs.Clear();
            using (DbCommand command = conn.CreateCommand())
            {
                command.CommandText = "select subst_id,name_pl,name_in from substs where gabon = 1";
                using (DbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        int id = Convert.ToInt32(reader["subst_id"]);
                        string namePl = reader["name_pl"] == DBNull.Value ? "" : Convert.ToString(reader["name_pl"]);
                        string nameIn = reader["name_in"] == DBNull.Value ? "" : Convert.ToString(reader["name_in"]);
                        list.Add(new MedsListItem(id, nameIn.Length > 0 ? nameIn : namePl, MedsItemType.Subst, id));
                        _substs[id] = new SubstAndItemInfo { ItemId = 0, SubstId = id, NamePl = namePl, NameIn = nameIn, Type = MedsItemType.Subst };
                    }
                }
            }
            list.Sort();
            _lists[MedsListType.NM] = list;
        }

        /// <summary>
        /// The trade names index: one entry per trade name of a product of the index, with its suffix.
        /// </summary>
        public virtual void CacheTradeNames()
        {
            CheckConnection(conn);
            List<MedsListItem> list = new List<MedsListItem>();
            using (DbCommand command = conn.CreateCommand())
            {
                command.CommandText = @"select distinct tradename_id,name,name_sufix from tradenames,items
                                        where items.gabon=1 and tradename_idx=tradename_id";
                using (DbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string name = Convert.ToString(reader["name"]);
                        if (reader["name_sufix"] != DBNull.Value)
                            name += " " + Convert.ToString(reader["name_sufix"]);
                        list.Add(new MedsListItem(Convert.ToInt32(reader["tradename_id"]), name, MedsItemType.Med, -1));
                    }
                }
            }
            list.Sort();
            _lists[MedsListType.NH] = list;
        }

        /// <summary>
        /// The universal index: trade names and substances in one list, in name order.
        /// </summary>
        public virtual void MergeUniList()
        {
            List<MedsListItem> uni = new List<MedsListItem>(GetFullList(MedsListType.NH));
            uni.AddRange(GetFullList(MedsListType.NM));
            uni.Sort();
            _lists[MedsListType.UNI] = uni;
        }

        /// <summary>
        /// The cached list of that index; an index not read yet gives an empty list.
        /// </summary>
        public virtual List<MedsListItem> GetFullList(MedsListType type)
        {
            List<MedsListItem> list;
            return _lists.TryGetValue(type, out list) ? list : new List<MedsListItem>();
        }

        /// <summary>
        /// The entries of the index whose name starts with the filter, case ignored; '*' in the filter
        /// is dropped, so "asp*" and "ASP" filter alike, and an empty filter gives the whole index.
        /// </summary>
        public virtual List<MedsListItem> GetFilteredList(MedsListType type, string filter)
        {
            string prefix = (filter ?? "").Replace("*", "").ToUpper();
            return GetFullList(type).Where(i => i.Name.ToUpper().StartsWith(prefix)).ToList();
        }

        public virtual void GetFullTree(MedsListType type) { }

        public virtual TreeNode GetAtcTree()
        {
            return _atcTree;
        }

        #endregion Lists

        #region Items

        public virtual void GetGridItemsForMedListItem(ref List<MedGridItem> items, MedsListItem item, MedsListType type)
        {
            items = new List<MedGridItem>();
        }

        /// <summary>
        /// ItemId -1 marks the empty item, which the panel shows as nothing selected.
        /// </summary>
        public virtual SubstAndItemInfo GetEmptyItem()
        {
            return new SubstAndItemInfo { ItemId = -1, SubstId = -1, Type = MedsItemType.Med };
        }

        /// <summary>
        /// The substance's names for a known substance id; with no product data, ItemId is 0.
        /// </summary>
        public virtual SubstAndItemInfo GetItem(int itemid, int substId, int contentId)
        {
            SubstAndItemInfo subst;
            if (!_substs.TryGetValue(substId, out subst))
                return new SubstAndItemInfo { ItemId = 0, SubstId = substId, Type = MedsItemType.Med };
            return new SubstAndItemInfo { ItemId = 0, SubstId = substId, NamePl = subst.NamePl, NameIn = subst.NameIn, Type = subst.Type };
        }

        public SubstAndItemInfo GetItem(int itemId)
        {
            return GetItem(itemId, -1, -1);
        }

        public virtual string GetItemInternationalName(int itemId) { return string.Empty; }

        public virtual string GetItemTradeName(int itemId) { return string.Empty; }

        public virtual string GetUrl(int itemId) { return string.Empty; }

        public virtual List<Banner> GetBanners() { return new List<Banner>(); }

        public virtual string GetSubstDescription(int id, MedsItemType type) { return string.Empty; }

        public virtual string GetItemDescription(int id, string pl, int shortDescIdx) { return string.Empty; }

        public virtual string GetItemShortDescription(int itemShortDescId, string name) { return string.Empty; }

        public virtual bool SubstHasDescription(MedsListItem id) { return false; }

        public virtual string GetRPDescription(string value) { return string.Empty; }

        public virtual List<SearchHit> GetFilteredItems(string query) { return new List<SearchHit>(); }

        #endregion Items

        #region Refunds and updates

        public virtual short ShouldItemBeRefund(int itemId, List<int> diseasesIds) { return 0; }

        public virtual List<short> DiseasesForItem(int itemId) { return new List<short>(); }

        /// <summary>
        /// With no refund data of the product, its levels are the general ones.
        /// </summary>
        public virtual List<RefundItem> GetRefundsForItem(int itemId, bool useSymbols, ref bool isFree)
        {
            List<RefundItem> list = GetRefundItems();
            foreach (RefundItem item in list)
                item.ItemId = itemId;
            return list;
        }

        public virtual bool GetIsFreeForItems(int itemId) { return false; }

        /// <summary>
        /// DateTime.MinValue while no update date is known.
        /// </summary>
        public virtual DateTime GetLastUpdate() { return DateTime.MinValue; }

        public virtual int GetLastDecree() { return 0; }

        public virtual string GetLastDecreeDescription() { return string.Empty; }

        /// <summary>
        /// The general refund levels of a prescription item, from none to free of charge, each a new
        /// object.
        /// </summary>
        public static List<RefundItem> GetRefundItems()
        {
            return new List<RefundItem>
            {
                new RefundItem(RefundItem.RefundType.NoRefound, "100%"),
                new RefundItem(RefundItem.RefundType.Fifty, "50%"),
                new RefundItem(RefundItem.RefundType.Seventy, "30%"),
                new RefundItem(RefundItem.RefundType.Over, "R"),
                new RefundItem(RefundItem.RefundType.Free, "B")
            };
        }

        /// <summary>
        /// A refund level of a prescription item: its kind, the share the patient pays, and the disease
        /// it is granted for, if any.
        /// </summary>
        public class RefundItem
        {
            /// <summary>
            /// Higher values refund more. No refund (the full price) is 0, under each name the
            /// callers look it up by.
            /// </summary>
            public enum RefundType
            {
                Unknown = -1,
                NoRefound = 0,
                __NONE = NoRefound,
                Price = NoRefound,
                RefundDay = NoRefound,
                Fifty = 1,
                Seventy = 2,
                Over = 3,
                Free = 4
            }

            public RefundItem()
            {
            }

            public RefundItem(RefundType kind, string kindText)
            {
                RefundKind = kind;
                RefundKindText = kindText;
                TTDPrefix = kindText;
            }

            public int ItemId { get; set; }
            public RefundType RefundKind { get; set; }
            public string RefundKindText { get; set; }
            public string TTDPrefix { get; set; }
            public decimal? Price { get; set; }
            public int? DiseaseId { get; set; }
            public string DiseaseName { get; set; }
            public int PersistentType { get; set; }
            public int IndicationType { get; set; }

            /// <summary>
            /// The level, with the disease it is granted for: "50% (astma)".
            /// </summary>
            public string TextToDisplay
            {
                get { return string.IsNullOrEmpty(DiseaseName) ? RefundKindText : RefundKindText + " (" + DiseaseName + ")"; }
            }

            /// <summary>
            /// TextToDisplay with the price the patient pays, when known: "50% (astma) - 12,50 zł".
            /// </summary>
            public string FullTextToDisplay
            {
                get { return Price == null ? TextToDisplay : TextToDisplay + " - " + Price.Value.ToString("0.00") + " zł"; }
            }
        }

        #endregion Refunds and updates
    }
}
