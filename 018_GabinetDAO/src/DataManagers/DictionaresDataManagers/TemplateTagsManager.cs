/*
 * Serves template tab groups and their tags from the database, keeping two static group caches:
 * all groups, and the groups marked for notifications. GetAll fills the full cache lazily through
 * CacheData, and ClearData drops it so the next call reloads it; nothing in this class resets the
 * notification cache once it is filled. Tag lookups are not cached. Each call opens a context,
 * pairs every tag with its group, keeps active tags of the requested group, and projects them to
 * TemplateTag. The notification variant also restricts the result to a fixed list of tag ids.
 * Failures are logged and yield null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetObjects;
using GabinetDB;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class TemplateTagsManager
    {
        /// <summary>
        /// Filter lists, filled with fixed ids on first use: group ids for GetAllForNotifications
        /// and tag ids for GetAllTagsForNotifications.
        /// </summary>
        private static List<int> notificationsTabGroupIds = null;
        private static List<int> notificationsTabIds = null;

        /// <summary>
        /// Only the groups whose ids are in notificationsTabGroupIds, each with ForNotification set
        /// to true.
        /// </summary>
        private static List<TemplateTabGroup> _notificationTabs;

        private static List<TemplateTabGroup> _tabsList;

        public static List<TemplateTabGroup> GetAll()
        {
            if (_tabsList==null)
            {
                try
                {
                    // CacheData logs and swallows its own errors, so a failed load leaves
                    // _tabsList null, GetAll returns null, and the next call tries again.
                    CacheData();
                }
                catch(Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in TemplateTagsManager.GetAll()");
                    _tabsList = null;
                    return null;
                }
            }
            return _tabsList;
        }
        public static List<TemplateTabGroup> GetAllForNotifications()
        {
            if (_notificationTabs == null)
            {
                try
                {
                    if (notificationsTabGroupIds == null)
                    {
                        notificationsTabGroupIds = new List<int>() { 4, 5, 6 };
                    }

                    using (gabonetEntities entity = ContextManager.GetContext())
                    {

                        // The whole group table is read, and the id filter is applied in memory on
                        // the next line. For example, if groups 1 to 8 exist, only 4, 5 and 6
                        // stay.
                        _notificationTabs = entity.template_tab_group.Select(t => new TemplateTabGroup() { Name = t.name, TemplateTabGroupID = t.template_tab_group_id,ForNotification=true }).ToList();
                        // If none of the ids exist, the cache becomes an empty list rather than
                        // null, so later calls do not query again.
                        _notificationTabs = _notificationTabs.Where(c => notificationsTabGroupIds.Contains(c.TemplateTabGroupID)).ToList();
                    }
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error in TemplateTagsManager.GetAll()");
                    _tabsList = null;
                }
            }
            // Stays null if the load threw before assignment, in which case the next call retries.
            return _notificationTabs;
        }


        public static void CacheData()
        {
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    // ForNotification is left at its default here, which separates these objects
                    // from the notification list.
                    _tabsList = entity.template_tab_group.Select(t => new TemplateTabGroup() { Name = t.name, TemplateTabGroupID = t.template_tab_group_id }).ToList();
                }

            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TemplateTagsManager.CacheData()");
            }
        }

        /// <summary>
        /// Drops the group list so the next GetAll reloads it; the notification group
        /// list is left cached.
        /// </summary>
        public static void ClearData()
        {
            if (_tabsList!=null)
            {
                _tabsList = null;
            }
        }



        public static List<TemplateTag> GetAllTags(int _templateTabGroupID)
        {
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    // Pairs each tag with the group entity it references, so the group id can be
                    // filtered through the group.
                    var join =
                       entity.template_tag.
                        Join(entity.template_tab_group,t=>t.template_tab_group,tt=>tt,(t,tt)=>new
                        {
                            t,
                            tt
                 
                        });
                    
             // Inactive tags are never returned, whatever group they belong to.
             var where = join.Where(h=>h.tt.template_tab_group_id == _templateTabGroupID && h.t.active);
             var final = where.Select(
                          h => new TemplateTag
                          {
                              Name = h.t.name,
                              TemplateCode = h.t.template_code,
                              TemplateTagID = h.t.template_tag_id
                          });

             // The query must run here, inside the using block, because the context is disposed
             // after it.
             return final.ToList();
           }

            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TemplateTagsManager.GetAllTags()");
                return null;
            }
        }

        
        public static List<TemplateTag> GetAllTagsForNotifications(int _templateTabGroupID)
        {
            try
            {

                if (notificationsTabIds == null)
                {
                    notificationsTabIds = new List<int>() { 14, 15, 16, 17, 53, 54 };
                }

                
                using (gabonetEntities entity = ContextManager.GetContext())
                {

                    var join =
                       entity.template_tag.
                        Join(entity.template_tab_group, t => t.template_tab_group, tt => tt, (t, tt) => new
                        {
                            t,
                            tt

                        });

                    // A tag must pass all three tests. For example, for group 5 holding active
                    // tags 14 and 20, only tag 14 is returned.
                    var where = join.Where(h => h.tt.template_tab_group_id == _templateTabGroupID && notificationsTabIds.Contains(h.t.template_tag_id) && h.t.active );
                    var final = where.Select(
                                 h => new TemplateTag
                                 {
                                     Name = h.t.name,
                                     TemplateCode = h.t.template_code,
                                     TemplateTagID = h.t.template_tag_id
                                 });

                    return final.ToList();
                }

            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TemplateTagsManager.GetAllTags()");
                return null;
            }
        }



    }
}
