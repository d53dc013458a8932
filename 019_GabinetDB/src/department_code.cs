/*
 * Defines the entity class that the Entity Framework object context uses for one department_code
 * row of the gabonetModel model. It follows the same pattern as the other generated entities:
 * scalar values sit in private backing fields. Setters report changes before and after each write
 * so the change tracker sees them. Relationships are resolved through the RelationshipManager by
 * association and role name. A department_code holds a short integer key and a required code and
 * name. It relates to one dictionaries row and to collections of other_institution and institute
 * rows.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GabinetDB
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="department_code")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class department_code : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new department_code object.
        /// </summary>
        /// <param name="department_code_id">Initial value of the department_code_id property.</param>
        /// <param name="code">Initial value of the code property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="active">Initial value of the active property.</param>
        public static department_code Createdepartment_code(global::System.Int16 department_code_id, global::System.String code, global::System.String name, global::System.Boolean active)
        {
            // The factory covers the four non-nullable columns. Because both code and name are set
            // through setters that reject null, Createdepartment_code(1, null, "x", true) throws
            // at the code assignment.
            department_code department_code = new department_code();
            // The key is an Int16, so callers must stay within -32768..32767. Passing 0 to a new
            // object matches the field's default and triggers the setter's early return.
            department_code.department_code_id = department_code_id;
            department_code.code = code;
            department_code.name = name;
            department_code.active = active;
            return department_code;
        }
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 department_code_id
        {
            get
            {
                return _department_code_id;
            }
            set
            {
                // Re-assigning the current key value skips change reporting entirely.
                if (_department_code_id == value) return;
                ReportPropertyChanging("department_code_id");
                // SetValidValue for a value type just returns the value; the surrounding calls are
                // what make the assignment tracked.
                _department_code_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("department_code_id");
            }
        }
        private global::System.Int16 _department_code_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String code
        {
            get
            {
                return _code;
            }
            set
            {
                ReportPropertyChanging("code");
                // code is required here, so null throws, whereas the declarationtypes entity
                // allows a null code.
                _code = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("code");
            }
        }
        private global::System.String _code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                // name is also required, so null throws here as well.
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean active
        {
            get
            {
                return _active;
            }
            set
            {
                ReportPropertyChanging("active");
                // There is no equality check, so setting active to its current value still reports
                // a change.
                _active = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("active");
            }
        }
        private global::System.Boolean _active;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> from_date
        {
            get
            {
                return _from_date;
            }
            set
            {
                ReportPropertyChanging("from_date");
                // The date range columns are nullable, and this class does not check that
                // from_date comes before to_date.
                _from_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("from_date");
            }
        }
        private Nullable<global::System.DateTime> _from_date;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> to_date
        {
            get
            {
                return _to_date;
            }
            set
            {
                ReportPropertyChanging("to_date");
                _to_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("to_date");
            }
        }
        private Nullable<global::System.DateTime> _to_date;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String info
        {
            get
            {
                return _info;
            }
            set
            {
                ReportPropertyChanging("info");
                // Null is allowed here because the info column is nullable.
                _info = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info");
            }
        }
        private global::System.String _info;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> replaced_by_idx
        {
            get
            {
                return _replaced_by_idx;
            }
            set
            {
                ReportPropertyChanging("replaced_by_idx");
                // A plain nullable integer; no navigation property in this class resolves it to
                // another row.
                _replaced_by_idx = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("replaced_by_idx");
            }
        }
        private Nullable<global::System.Int32> _replaced_by_idx;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_department_code_dictionaries", "dictionaries")]
        public dictionaries dictionaries
        {
            get
            {
                // Returns null when the dictionaries reference is unset or not yet loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.fk_department_code_dictionaries", "dictionaries").Value;
            }
            // Setting Value updates the relationship in the context, and null removes it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.fk_department_code_dictionaries", "dictionaries").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<dictionaries> dictionariesReference
        {
            get
            {
                // Exposes the EntityReference for explicit loading, and is hidden from designers
                // by Browsable(false).
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.fk_department_code_dictionaries", "dictionaries");
            }
            set
            {
                // A null reference is ignored, so the existing reference remains in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<dictionaries>("gabonetModel.fk_department_code_dictionaries", "dictionaries", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_other_institution_department_code", "other_institution")]
        public EntityCollection<other_institution> other_institution
        {
            get
            {
                // The association name FK_other_institution_department_code and the role name must
                // match the model exactly, or the lookup fails at runtime.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<other_institution>("gabonetModel.FK_other_institution_department_code", "other_institution");
            }
            set
            {
                // A null collection is ignored, and a non-null one is attached through
                // InitializeRelatedCollection rather than merged item by item.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<other_institution>("gabonetModel.FK_other_institution_department_code", "other_institution", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_institute_department_code", "institute")]
        public EntityCollection<institute> institute
        {
            get
            {
                // Same pattern as other_institution, using the FK_institute_department_code
                // association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<institute>("gabonetModel.FK_institute_department_code", "institute");
            }
            set
            {
                // As with the other collection setters, null leaves the current institute
                // collection unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<institute>("gabonetModel.FK_institute_department_code", "institute", value);
                }
            }
        }

        #endregion
    
    }

    #endregion

}
