/*
 * Represents one row of the gabonetModel entity online_plac_matching as an Entity Framework
 * EntityObject, with a key id, a required int unti_id, a required bool active and a required
 * string online_name. It also has three single-valued references, to cells, units and institute,
 * each kept by the RelationshipManager under its own association name and reached either as the
 * entity or as its EntityReference. Scalar setters always run the partial Changing hook,
 * ReportPropertyChanging, the assignment through StructuralObject.SetValidValue,
 * ReportPropertyChanged and the partial Changed hook. Only id skips this when the value does not
 * change.
 */
namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="online_plac_matching")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class online_plac_matching : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new online_plac_matching object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="unti_id">Initial value of the unti_id property.</param>
        /// <param name="active">Initial value of the active property.</param>
        /// <param name="online_name">Initial value of the online_name property.</param>
        public static online_plac_matching Createonline_plac_matching(global::System.Int32 id, global::System.Int32 unti_id, global::System.Boolean active, global::System.String online_name)
        {
            // Every required scalar is passed to the factory and assigned through its setter; for
            // example, Createonline_plac_matching(1, 2, true, null) fails at the online_name
            // assignment, because that setter rejects null.
            online_plac_matching online_plac_matching = new online_plac_matching();
            online_plac_matching.id = id;
            online_plac_matching.unti_id = unti_id;
            online_plac_matching.active = active;
            online_plac_matching.online_name = online_name;
            return online_plac_matching;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// The entity key; setting the same value again is a no-op because of the guard below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // The early return avoids reporting a change when the key is unchanged; unti_id,
                // active and online_name have no such check.
                if (_id == value) return;
                OnidChanging(value);
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
                OnidChanged();
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        /// <summary>
        /// A required int, assigned and reported on every set, even when the value is unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 unti_id
        {
            get
            {
                return _unti_id;
            }
            set
            {
                Onunti_idChanging(value);
                ReportPropertyChanging("unti_id");
                _unti_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("unti_id");
                Onunti_idChanged();
            }
        }
        private global::System.Int32 _unti_id;
        partial void Onunti_idChanging(global::System.Int32 value);
        partial void Onunti_idChanged();
    
        /// <summary>
        /// A required bool whose setter reports a change on every assignment, including setting
        /// true to true.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean active
        {
            get
            {
                return _active;
            }
            set
            {
                // The hooks Onactiveing and Onactiveed are declared under these exact names, so
                // any implementing partial method must use the same names.
                Onactiveing(value);
                ReportPropertyChanging("active");
                _active = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("active");
                Onactiveed();
            }
        }
        private global::System.Boolean _active;
        partial void Onactiveing(global::System.Boolean value);
        partial void Onactiveed();
    
        /// <summary>
        /// Marked IsNullable=false, and the setter enforces this at runtime through SetValidValue.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String online_name
        {
            get
            {
                return _online_name;
            }
            set
            {
                Ononline_nameChanging(value);
                ReportPropertyChanging("online_name");
                // Passing false makes SetValidValue reject null, so assigning null throws before
                // the field or the change tracker is updated; an empty string is not null and is
                // stored.
                _online_name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("online_name");
                Ononline_nameChanged();
            }
        }
        private global::System.String _online_name;
        partial void Ononline_nameChanging(global::System.String value);
        partial void Ononline_nameChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// A single reference to cells under the association
        /// "gabonetModel.FK_online_plac_matching_cells"; the entity and its EntityReference form
        /// both use this name and the role "cells".
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_online_plac_matching_cells", "cells")]
        public cells cells
        {
            get
            {
                // Returns Value of the EntityReference looked up by association and role, so the
                // result is whatever cells entity the reference currently holds.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_online_plac_matching_cells", "cells").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_online_plac_matching_cells", "cells").Value = value;
            }
        }
        /// <summary>
        /// Deprecated Method for setting the Related Object. Instead, please use the navigation property directly
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<cells> cellsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_online_plac_matching_cells", "cells");
            }
            set
            {
                // Null is ignored; only a non-null reference is passed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<cells>("gabonetModel.FK_online_plac_matching_cells", "cells", value);
                }
            }
        }
    
        /// <summary>
        /// A single reference to units, handled like cells but under
        /// "gabonetModel.FK_online_plac_matching_units".
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_online_plac_matching_units", "units")]
        public units units
        {
            get
            {
                // Returns the units entity currently held by the reference; the setter assigns
                // Value on the same EntityReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<units>("gabonetModel.FK_online_plac_matching_units", "units").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<units>("gabonetModel.FK_online_plac_matching_units", "units").Value = value;
            }
        }
        /// <summary>
        /// Deprecated Method for setting the Related Object. Instead, please use the navigation property directly
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<units> unitsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<units>("gabonetModel.FK_online_plac_matching_units", "units");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<units>("gabonetModel.FK_online_plac_matching_units", "units", value);
                }
            }
        }
    
        /// <summary>
        /// This institute link uses the association
        /// "gabonetModel.FK_online_plac_matching_institute", which is separate from any other
        /// association whose role is also named institute, so the two strings must stay paired.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_online_plac_matching_institute", "institute")]
        public institute institute
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_online_plac_matching_institute", "institute").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_online_plac_matching_institute", "institute").Value = value;
            }
        }
        /// <summary>
        /// Deprecated Method for setting the Related Object. Instead, please use the navigation property directly
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<institute> instituteReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_online_plac_matching_institute", "institute");
            }
            set
            {
                // Null assignments do nothing here, so this setter cannot be used to detach the
                // institute reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<institute>("gabonetModel.FK_online_plac_matching_institute", "institute", value);
                }
            }
        }

        #endregion
    }
}
