/*
 * Holds a text template with its name, content, type, owner staff ID, public and ownership flags,
 * and timestamp. It can be filled field by field, or in one step from a database templates entity
 * through the internal TemplateSetter. That setter loads the entity's staff and template type
 * references before reading them. It also swaps the entity's type for the matching TemplateType
 * from TemplateTypesManager.
 */
using GabinetDB;
using System.Data.Entity;
using GabinetDAO.DataManagers.DictionaresDataManagers;

namespace GabinetDAO.UIObjects.Dictionaries {
    public class Template {

        private bool _isPublic;
        private bool _isUserOwner;
        private string _name;
        private int? _staffIdx;
        private string _template;
        private int _templateID;
        private TemplateType _templateType;
        private byte[] _timestamp;

        public override string ToString() {
            return _name;
        }

        #region konstruktory
        public Template() {
        }

        #endregion

        public int TemplateID {
            get { 
                return _templateID; 
            }
            set { 
                _templateID = value; 
            } 
        }

        /// <summary>
        /// Write-only and internal, so only code in this assembly can map entities into it.
        /// References that are not yet loaded are fetched through the entity's Entity Framework
        /// reference objects before use.
        /// </summary>
        internal templates TemplateSetter {
            set {
                _isPublic = value.is_public;
                _isUserOwner = value.is_user_owner;
                _name = value.name;
                if(!value.staffReference.IsLoaded) {
                    value.staffReference.Load();
                }
                // A missing staff link leaves StaffIdx null. Otherwise it takes the staff record's
                // person_id.
                _staffIdx = value.staff != null ? (int?)value.staff.person_id : null;
                _template = value.template;
                _templateID = value.template_id;
                if(!value.template_typesReference.IsLoaded)
                    value.template_typesReference.Load();
                // Resolving by code returns the manager's TemplateType object rather than the
                // entity, so callers get the dictionary object. With no type linked, TemplateType
                // is null.
                _templateType = value.template_types == null ? null : TemplateTypesManager.GetByCode(value.template_types.code);
                _timestamp = value.timestamp;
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

        public string TemplateContent {
            get { 
                return _template;
            }
            set { 
                _template = value; 
            } 
        }

        public TemplateType TemplateType {
            get { 
                return _templateType; 
            }
            set { 
                _templateType = value; 
            } 
        }

        public bool IsPublic {
            get { 
                return _isPublic; 
            }
            set { 
                _isPublic = value; 
            } 
        }

        public int? StaffIdx {
            get { 
                return _staffIdx; 
            }
            set { 
                _staffIdx = value; 
            } 
        }

        public bool IsUserOwner {
            get { 
                return _isUserOwner; 
            }
            set { 
                _isUserOwner = value; 
            } 
        }

        public byte[] Timestamp {
            get { 
                return _timestamp; 
            }
            set { 
                _timestamp = value; 
            } 
        }
    }
}
