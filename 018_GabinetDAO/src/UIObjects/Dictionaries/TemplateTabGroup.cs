/*
 * Named group of template tags. Its TemplateTags list is fetched lazily by group ID from
 * TemplateTagsManager on first read and then cached.
 */
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using System.Collections.Generic;
namespace GabinetDAO.UIObjects.Dictionaries {
    public class TemplateTabGroup {

        private bool _forNotification;
        private string _name;
        private int _templateTabGroupID;
        private List<TemplateTag> _templateTags;
        private List<TemplateTag> _templateTagsForNotifications;

        public override string ToString() {
            return _name;
        }

        public int TemplateTabGroupID {
            get { 
                return _templateTabGroupID;
            }
            set { 
                _templateTabGroupID = value;
            }
        }

        public string Name {
            get { 
                return _name;
            }
            set { 
                _name = value;
            }
        }

        public bool ForNotification {
            get { 
                return _forNotification; 
            }
            set { 
                _forNotification = value; 
            } 
        }

        /// <summary>
        /// There are two caches: one used while ForNotification is true and one while it is false.
        /// Both are filled by the same GetAllTags call with the group ID, so flipping the flag
        /// loads a second list once. Neither cache is cleared when TemplateTabGroupID changes, so
        /// the ID must be set before the first read or later reads return tags of the old group.
        /// </summary>
        public List<TemplateTag> TemplateTags {
            get {
                if(_forNotification) {
                    if(_templateTagsForNotifications == null) {
                        _templateTagsForNotifications = TemplateTagsManager.GetAllTags(_templateTabGroupID);
                    }
                    return _templateTagsForNotifications;
                }
                if(_templateTags == null) {
                    _templateTags = TemplateTagsManager.GetAllTags(_templateTabGroupID);
                }
                return _templateTags; 
            } 
        }
    }
}
