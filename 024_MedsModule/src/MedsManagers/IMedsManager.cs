/*
 * Declares the list kinds that are shown as panels and the operations a medication data source
 * offers: connecting, caching, list and grid lookups, descriptions, search and refund queries.
 * SearchTreePanel holds one of these and reads only GetAtcTree from it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PluginBase;

namespace MedsModule.MedsManagers
{
    /// <summary>
    /// The Description texts are shown as panel labels through EnumTools.GetDescription.
    /// </summary>
    public enum MedsListType
    {
        [System.ComponentModel.Description("Indeks uniwersalny")]
        UNI,
        [System.ComponentModel.Description("Indeks nazw handlowych")]
        NH,
        [System.ComponentModel.Description("Indeks nazw międzynarodowych")]
        NM,
        [System.ComponentModel.Description("Indeks ATC")]
        ATC,
        [System.ComponentModel.Description("Indeks grup farmakoterapeutycznych")]
        GF,
        [System.ComponentModel.Description("Indeks firm")]
        FF
    }
    /// <summary>
    /// GetGridItemsForMedListItem and GetRefundsForItem take ref arguments, so the caller passes an
    /// existing list or flag that the implementation may replace or change.
    /// </summary>
    public interface IMedsManager
    {
        void CreateContext(string server, string user, string passwd);
        void CacheCommons();
        void CacheSubstDepends();
        void CacheOther();
        void CacheTradeNames();
        void CacheATC();
        void CacheSubsts();
        void MergeUniList();
        List<MedsListItem> GetFullList(MedsListType type);
        List<MedsListItem> GetFilteredList(MedsListType type, string filter);
        void GetGridItemsForMedListItem(ref List<MedGridItem> items, MedsListItem item, MedsListType type);
        void Close();
        string GetItemInternationalName(int itemId);
        string GetItemTradeName(int itemId);
        void GetFullTree(MedsListType type);
        string GetUrl(int itemId);
        List<Banner> GetBanners();
        SubstAndItemInfo GetEmptyItem();
        SubstAndItemInfo GetItem(int itemid, int substId, int contentId);
        String GetSubstDescription(int id, CommonModule.MedsItemType type);
        String GetItemDescription(int id, String pl, int shortDescIdx);
        TreeNode GetAtcTree();
        String GetItemShortDescription(int itemShortDescId, String name);
        bool SubstHasDescription(MedsListItem id);
        String GetRPDescription(string value);
        /// <summary>
        /// The search hits built by SqlMedsManager carry mpslek links, with an S_ prefix for
        /// substances and T_ for trade names.
        /// </summary>
        List<SearchHit> GetFilteredItems(string query);
        short ShouldItemBeRefund(int itemId, List<int> diseasesIds);
        List<short> DiseasesForItem(int itemId);
        List<AbstractMedsManager.RefundItem> GetRefundsForItem(int itemId, bool useSymbols, ref bool isFree);
        DateTime GetLastUpdate();
        int GetLastDecree();
        String GetLastDecreeDescription();
        bool GetIsFreeForItems(int itemId);
    }
}
