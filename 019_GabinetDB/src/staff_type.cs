/*
 * Maps one staff_type entity of the gabonetModel model. It is a lookup row with a 16-bit key, a
 * name, a code, a staff_group string and an active flag. It sits on the one side of four
 * associations and exposes their many sides as entity collections of declarationtypes, staff,
 * staff_cells and orders_dict. Scalar writes are bracketed by change notifications for the
 * tracker. Each collection property hands out the RelationshipManager's collection for its
 * relationship name. Createstaff_type builds an instance with all five scalars set in one call.
 */
namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="staff_type")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class staff_type : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new staff_type object.
        /// </summary>
        /// <param name="staff_type_id">Initial value of the staff_type_id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="code">Initial value of the code property.</param>
        /// <param name="staff_group">Initial value of the staff_group property.</param>
        /// <param name="active">Initial value of the active property.</param>
        public static staff_type Createstaff_type(global::System.Int16 staff_type_id, global::System.String name, global::System.String code, global::System.String staff_group, global::System.Boolean active)
        {
            // Every scalar here is non-nullable, so the factory takes all five. For example,
            // Createstaff_type(3, name, code, group, true) runs each property setter in turn, so
            // construction goes through the same validation and notifications as any later write.
            staff_type staff_type = new staff_type();
            staff_type.staff_type_id = staff_type_id;
            staff_type.Name = name;
            staff_type.code = code;
            staff_type.staff_group = staff_group;
            staff_type.active = active;
            return staff_type;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 staff_type_id
        {
            get
            {
                return _staff_type_id;
            }
            set
            {
                // Re-assigning the current key returns early with no notifications. The other four
                // properties have no such check and report every assignment.
                if (_staff_type_id == value) return;
                // Changing comes before the field write so the tracker records the old key, and
                // Changed follows once the new value is stored.
                this.ReportPropertyChanging("staff_type_id");
                this._staff_type_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("staff_type_id");
            }
        }
        private global::System.Int16 _staff_type_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                // The false flag matches IsNullable=false on Name's attribute. The flag passed to
                // SetValidValue must stay in step with the attribute if the model changes.
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String code
        {
            get
            {
                return _code;
            }
            set
            {
                this.ReportPropertyChanging("code");
                // The code column is also declared non-nullable, hence false.
                this._code = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("code");
            }
        }
        private global::System.String _code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String staff_group
        {
            get
            {
                return _staff_group;
            }
            set
            {
                this.ReportPropertyChanging("staff_group");
                // staff_group follows the same rule as Name and code: false here mirrors
                // IsNullable=false.
                this._staff_group = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("staff_group");
            }
        }
        private global::System.String _staff_group;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean active
        {
            get
            {
                return _active;
            }
            set
            {
                this.ReportPropertyChanging("active");
                // A boolean needs no nullability flag, so this SetValidValue call takes the value
                // alone.
                this._active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
            }
        }
        private global::System.Boolean _active;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_declarationtypes_staff_type", "declarationtypes")]
        public EntityCollection<declarationtypes> declarationtypes
        {
            get
            {
                // Returns the collection the RelationshipManager keeps for
                // FK_declarationtypes_staff_type. Adding to or removing from it changes the
                // relationship itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<declarationtypes>("gabonetModel.FK_declarationtypes_staff_type", "declarationtypes");
            }
            set
            {
                // Null is ignored, so the setter only installs a collection, as during
                // deserialization of the DataMember. It cannot empty the relationship; links are
                // dropped by removing items from the collection the getter returns.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<declarationtypes>("gabonetModel.FK_declarationtypes_staff_type", "declarationtypes", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_staff_staff_type", "staff")]
        public EntityCollection<staff> staff
        {
            get
            {
                // The staff collection uses FK_staff_staff_type with role "staff". The getter and
                // setter must pass the identical pair or they would reach different ends.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<staff>("gabonetModel.FK_staff_staff_type", "staff");
            }
            set
            {
                // Same null rule as the other collection setters: only a non-null collection is
                // passed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<staff>("gabonetModel.FK_staff_staff_type", "staff", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_staff_units_staff_type", "staff_cells")]
        public EntityCollection<staff_cells> staff_cells
        {
            get
            {
                // The relationship name FK_staff_units_staff_type and role "staff_cells" are used
                // exactly as they appear in the model attribute above. Both accessors must keep
                // the same strings.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<staff_cells>("gabonetModel.FK_staff_units_staff_type", "staff_cells");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<staff_cells>("gabonetModel.FK_staff_units_staff_type", "staff_cells", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_orders_dict_staff_type", "orders_dict")]
        public EntityCollection<orders_dict> orders_dict
        {
            get
            {
                // orders_dict rows are reached through FK_orders_dict_staff_type, again with the
                // name and role shared by getter and setter.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<orders_dict>("gabonetModel.FK_orders_dict_staff_type", "orders_dict");
            }
            set
            {
                // A null assignment leaves the existing orders_dict collection in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<orders_dict>("gabonetModel.FK_orders_dict_staff_type", "orders_dict", value);
                }
            }
        }

        #endregion
    }
    
}
