/*
 * Maps one row of the cells entity type in the gabonetModel conceptual model onto a change-tracked
 * object for the Entity Framework ObjectContext API. Scalar columns live in private fields behind
 * properties whose setters wrap every write between ReportPropertyChanging and
 * ReportPropertyChanged, so the tracker sees the old value before the new one. Relationships keep
 * no fields here. Each navigation property asks the RelationshipManager for a reference or
 * collection by relationship name and role name, so those strings must match the model exactly.
 * Createcells fills every non-nullable scalar through the same setters, and attributes decide
 * which members the DataContract, XML and SOAP serializers carry.
 */
namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// EdmEntityTypeAttribute binds this class to the entity type named cells in the gabonetModel
    /// namespace, so these strings must stay in step with the model. IsReference=true makes
    /// DataContract serialization write a shared object once and refer back to it. That lets graphs
    /// with back-links serialize without looping, such as a cell and the staff_cells rows that
    /// point to it.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="cells")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class cells : EntityObject
    {
        /// <summary>
        /// Create a new cells object.
        /// </summary>
        /// <param name="timestamp">Initial value of the timestamp property.</param>
        public static cells Createcells(int cell_id, string name, string full_name, string fax, string phone, string phone2, string account, string account_name, string www, string email, bool one_address, bool active, global::System.Byte[] timestamp)
        {
            // Builds a detached instance and assigns each non-nullable scalar through its public
            // setter, so the same checks apply here as on later writes. Passing null for any
            // string parameter or for timestamp makes SetValidValue throw before the object is
            // returned. Nullable columns such as code3, activity_begin or the partner names are
            // not parameters and start as null, and every relationship starts empty.
            cells cells = new cells();
            // cell_id goes first. On a fresh object the setter's equality check skips notification
            // only when the argument is 0, the field's default.
            cells.cell_id = cell_id;
            cells.name = name;
            cells.full_name = full_name;
            cells.fax = fax;
            cells.phone = phone;
            cells.phone2 = phone2;
            cells.account = account;
            cells.account_name = account_name;
            cells.www = www;
            cells.email = email;
            // Booleans cannot be null, so one_address and active pass through their setters with
            // no check to fail.
            cells.one_address = one_address;
            cells.active = active;
            cells.timestamp = timestamp;
            return cells;
        }

        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true makes cell_id the key that identifies this object to the context
        /// and that related rows refer to. Every other scalar here is marked false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int cell_id
        {
            get
            {
                return _cell_id;
            }
            set
            {
                // This early return is the only equality check among these setters. The context
                // treats a change to a key on a tracked entity as an error. Without the check,
                // even assigning the current id again would report a key change and fail, for
                // example assigning 42 to an entity whose id is already 42.
                if (_cell_id == value) return;
                // ReportPropertyChanging must run before the field changes so the tracker can
                // record the original value. ReportPropertyChanged after the write tells the
                // tracker the property changed and raises PropertyChanged for listeners.
                this.ReportPropertyChanging("cell_id");
                // For an int the library call returns the value unchanged. It keeps every scalar
                // on the same write path.
                this._cell_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cell_id");
            }
        }
        /// <summary>
        /// The getter reads this backing store directly. Writing the field without going through
        /// the setter would bypass ReportPropertyChanging and ReportPropertyChanged, so the context
        /// would not see the edit.
        /// </summary>
        private int _cell_id;
    
        /// <summary>
        /// IsNullable=false in this attribute matches the false passed to SetValidValue in the
        /// setter. If the column's nullability changes, both must change together.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                // Unlike cell_id, this setter has no equality check. Assigning the same text again
                // still reports a change to the tracker and raises PropertyChanged.
                this.ReportPropertyChanging("name");
                // Passing false tells the library that null is not allowed, so setting name to
                // null throws instead of storing null.
                this._name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        private string _name;
    
        /// <summary>
        /// full_name follows the same required-string pattern as name. It is demanded both by the
        /// model attribute and by a Createcells parameter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string full_name
        {
            get
            {
                return _full_name;
            }
            set
            {
                this.ReportPropertyChanging("full_name");
                this._full_name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("full_name");
            }
        }
        private string _full_name;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string fax
        {
            get
            {
                return _fax;
            }
            set
            {
                this.ReportPropertyChanging("fax");
                // fax is required like the other contact strings, so a cell that has no fax number
                // must still hold a non-null value here.
                this._fax = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("fax");
            }
        }
        private string _fax;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string phone
        {
            get
            {
                return _phone;
            }
            set
            {
                this.ReportPropertyChanging("phone");
                this._phone = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("phone");
            }
        }
        private string _phone;
    
        /// <summary>
        /// phone2 is non-nullable as well, so callers creating a cell must supply it to Createcells
        /// alongside phone.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string phone2
        {
            get
            {
                return _phone2;
            }
            set
            {
                this.ReportPropertyChanging("phone2");
                this._phone2 = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("phone2");
            }
        }
        private string _phone2;
    
        /// <summary>
        /// account and account_name are separate required columns. Nothing here checks that they
        /// agree with each other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string account
        {
            get
            {
                return _account;
            }
            set
            {
                this.ReportPropertyChanging("account");
                this._account = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("account");
            }
        }
        private string _account;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string account_name
        {
            get
            {
                return _account_name;
            }
            set
            {
                this.ReportPropertyChanging("account_name");
                this._account_name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("account_name");
            }
        }
        private string _account_name;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string www
        {
            get
            {
                return _www;
            }
            set
            {
                this.ReportPropertyChanging("www");
                // www and email are stored as given. Their setters do no format check beyond
                // rejecting null.
                this._www = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("www");
            }
        }
        private string _www;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string email
        {
            get
            {
                return _email;
            }
            set
            {
                this.ReportPropertyChanging("email");
                this._email = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("email");
            }
        }
        private string _email;
    
        /// <summary>
        /// one_address is a plain required flag. Nothing in this class ties its value to whether
        /// Address and Address1 point at the same row.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool one_address
        {
            get
            {
                return _one_address;
            }
            set
            {
                this.ReportPropertyChanging("one_address");
                this._one_address = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("one_address");
            }
        }
        private bool _one_address;
    
        /// <summary>
        /// code3 is the first nullable column. The true passed to SetValidValue lets null through,
        /// so null is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string code3
        {
            get
            {
                return _code3;
            }
            set
            {
                this.ReportPropertyChanging("code3");
                this._code3 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("code3");
            }
        }
        private string _code3;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string code9
        {
            get
            {
                return _code9;
            }
            set
            {
                this.ReportPropertyChanging("code9");
                this._code9 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("code9");
            }
        }
        private string _code9;
    
        /// <summary>
        /// Nullable&lt;DateTime&gt; accepts null, meaning no date is held. The library call passes
        /// the value through unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> activity_begin
        {
            get
            {
                return _activity_begin;
            }
            set
            {
                this.ReportPropertyChanging("activity_begin");
                this._activity_begin = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("activity_begin");
            }
        }
        private Nullable<global::System.DateTime> _activity_begin;
    
        /// <summary>
        /// activity_end is set independently of activity_begin. The setter does not compare the
        /// two, so any ordering between them has to be kept by callers.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> activity_end
        {
            get
            {
                return _activity_end;
            }
            set
            {
                this.ReportPropertyChanging("activity_end");
                this._activity_end = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("activity_end");
            }
        }
        private Nullable<global::System.DateTime> _activity_end;
    
        /// <summary>
        /// res_code_part7 is an optional string like code3 and code9. It is stored without a length
        /// or format check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string res_code_part7
        {
            get
            {
                return _res_code_part7;
            }
            set
            {
                this.ReportPropertyChanging("res_code_part7");
                this._res_code_part7 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("res_code_part7");
            }
        }
        private string _res_code_part7;
    
        /// <summary>
        /// active is required and typed bool, so it always holds true or false. Createcells sets it
        /// explicitly rather than relying on the default false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool active
        {
            get
            {
                return _active;
            }
            set
            {
                this.ReportPropertyChanging("active");
                this._active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
            }
        }
        private bool _active;
    
        /// <summary>
        /// timestamp is the only required column whose type is a reference other than string. Both
        /// Createcells and any later write must supply a non-null array.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte[] timestamp
        {
            get
            {
                // Unlike every other getter, this one passes the field through
                // StructuralObject.GetValidValue instead of returning it directly. Reads of the
                // byte array therefore go through the library's byte-array handling.
                return StructuralObject.GetValidValue(_timestamp);
            }
            set
            {
                this.ReportPropertyChanging("timestamp");
                // Writes use the byte-array overload with isNullable false, so null is refused the
                // same way as for the required strings.
                this._timestamp = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("timestamp");
            }
        }
        private byte[] _timestamp;
    
        /// <summary>
        /// online_name, additional_line_for_prints and nfz_code, like the three partner name
        /// columns below, are optional strings with the nullable pattern of code3.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string online_name
        {
            get
            {
                return _online_name;
            }
            set
            {
                this.ReportPropertyChanging("online_name");
                this._online_name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("online_name");
            }
        }
        private string _online_name;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string additional_line_for_prints
        {
            get
            {
                return _additional_line_for_prints;
            }
            set
            {
                this.ReportPropertyChanging("additional_line_for_prints");
                this._additional_line_for_prints = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("additional_line_for_prints");
            }
        }
        private string _additional_line_for_prints;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string nfz_code
        {
            get
            {
                return _nfz_code;
            }
            set
            {
                this.ReportPropertyChanging("nfz_code");
                this._nfz_code = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("nfz_code");
            }
        }
        private string _nfz_code;
    
        /// <summary>
        /// The partner name is split over first, middle and last columns. Each can be null on its
        /// own, and nothing here requires them to be filled together.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string partner_first_name
        {
            get
            {
                return _partner_first_name;
            }
            set
            {
                this.ReportPropertyChanging("partner_first_name");
                this._partner_first_name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("partner_first_name");
            }
        }
        private string _partner_first_name;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string partner_middle_name
        {
            get
            {
                return _partner_middle_name;
            }
            set
            {
                this.ReportPropertyChanging("partner_middle_name");
                this._partner_middle_name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("partner_middle_name");
            }
        }
        private string _partner_middle_name;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string partner_last_name
        {
            get
            {
                return _partner_last_name;
            }
            set
            {
                this.ReportPropertyChanging("partner_last_name");
                this._partner_last_name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("partner_last_name");
            }
        }
        private string _partner_last_name;
    
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Each read asks the RelationshipManager for the reference named by relationship
        /// FK_cells_Address and role Address. XmlIgnore and SoapIgnore stop the XML and SOAP
        /// serializers from following the link, while DataMember still includes it for DataContract
        /// serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_cells_Address", "Address")]
        public Address Address
        {
            get
            {
                // Value yields the Address currently attached to this reference, or null if none
                // is present. AddressReference exposes the reference object itself, for example to
                // load it or inspect its key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_cells_Address", "Address").Value;
            }
            // Assigning an Address replaces the relationship, and assigning null removes it. This
            // is the way to clear the link, because AddressReference ignores null.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_cells_Address", "Address").Value = value;
            }
        }
        /// <summary>
        /// BrowsableAttribute(false) hides this member from designers and property grids. The
        /// getter returns the same EntityReference that Address reads through, so Address and
        /// AddressReference.Value always agree.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Address> AddressReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_cells_Address", "Address");
            }
            set
            {
                // A null assignment is ignored, leaving the existing reference in place. A
                // non-null one is installed through InitializeRelatedReference, which is how a
                // DataContract deserializer can supply the reference object.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Address>("gabonetModel.FK_cells_Address", "Address", value);
                }
            }
        }
    
        /// <summary>
        /// Address1 targets the same Address type and the same role name as Address, but through
        /// the separate relationship FK_cells_Address1. The two links are therefore independent and
        /// may point at different rows or the same one.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_cells_Address1", "Address")]
        public Address Address1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_cells_Address1", "Address").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_cells_Address1", "Address").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Address> Address1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_cells_Address1", "Address");
            }
            set
            {
                // The same null rule as AddressReference applies: assigning null leaves the
                // current reference untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Address>("gabonetModel.FK_cells_Address1", "Address", value);
                }
            }
        }
    
        /// <summary>
        /// cell_specs and specs below are different relationships to different types. This one goes
        /// through FK_cells_cell_specs, while specs uses fk_cells_specs.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_cells_cell_specs", "cell_specs")]
        public cell_specs cell_specs
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cell_specs>("gabonetModel.FK_cells_cell_specs", "cell_specs").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cell_specs>("gabonetModel.FK_cells_cell_specs", "cell_specs").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<cell_specs> cell_specsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cell_specs>("gabonetModel.FK_cells_cell_specs", "cell_specs");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<cell_specs>("gabonetModel.FK_cells_cell_specs", "cell_specs", value);
                }
            }
        }
    
        /// <summary>
        /// units follows the single-reference pattern of Address. At most one related row is
        /// reached through FK_cells_units.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_cells_units", "units")]
        public units units
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<units>("gabonetModel.FK_cells_units", "units").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<units>("gabonetModel.FK_cells_units", "units").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<units> unitsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<units>("gabonetModel.FK_cells_units", "units");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<units>("gabonetModel.FK_cells_units", "units", value);
                }
            }
        }
    
        /// <summary>
        /// Collections hold the many staff_cells rows related to this cell through
        /// FK_staff_cells_cells. The getter returns the live EntityCollection, so Add and Remove on
        /// it change relationships that the context tracks.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_staff_cells_cells", "staff_cells")]
        public EntityCollection<staff_cells> staff_cells
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<staff_cells>("gabonetModel.FK_staff_cells_cells", "staff_cells");
            }
            set
            {
                // The setter installs a non-null collection through InitializeRelatedCollection so
                // deserialization can supply it. Null leaves the current collection as it was, so
                // assigning null cannot clear the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<staff_cells>("gabonetModel.FK_staff_cells_cells", "staff_cells", value);
                }
            }
        }
    
        /// <summary>
        /// This relationship name begins with lowercase fk_. The string is matched against the
        /// model as written, so changing its case here alone would break the lookup.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_cells_specs", "specs")]
        public specs specs
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<specs>("gabonetModel.fk_cells_specs", "specs").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<specs>("gabonetModel.fk_cells_specs", "specs").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<specs> specsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<specs>("gabonetModel.fk_cells_specs", "specs");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<specs>("gabonetModel.fk_cells_specs", "specs", value);
                }
            }
        }
    
        /// <summary>
        /// unit_type is reached through fk_cells_unit_type, another lowercase relationship name
        /// that must match the model exactly.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_cells_unit_type", "unit_type")]
        public unit_type unit_type
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<unit_type>("gabonetModel.fk_cells_unit_type", "unit_type").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<unit_type>("gabonetModel.fk_cells_unit_type", "unit_type").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<unit_type> unit_typeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<unit_type>("gabonetModel.fk_cells_unit_type", "unit_type");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<unit_type>("gabonetModel.fk_cells_unit_type", "unit_type", value);
                }
            }
        }
    
        /// <summary>
        /// declarations and the collections after it follow the staff_cells pattern. Each getter
        /// returns the live collection for its relationship, and each setter ignores null.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_declarations_cells", "declarations")]
        public EntityCollection<declarations> declarations
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<declarations>("gabonetModel.FK_declarations_cells", "declarations");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<declarations>("gabonetModel.FK_declarations_cells", "declarations", value);
                }
            }
        }
    
        /// <summary>
        /// The role name passed second describes the related end as seen from this cell. In every
        /// navigation property of this class it equals the target type name, as print_custom does
        /// here.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_custom_cells", "print_custom")]
        public EntityCollection<print_custom> print_custom
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_custom>("gabonetModel.FK_print_custom_cells", "print_custom");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_custom>("gabonetModel.FK_print_custom_cells", "print_custom", value);
                }
            }
        }
    
        /// <summary>
        /// FK_referral_cells appears in the attribute, the getter and the setter. All three strings
        /// must be changed together or reads and writes will address different relationships.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_referral_cells", "referral")]
        public EntityCollection<referral> referral
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<referral>("gabonetModel.FK_referral_cells", "referral");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<referral>("gabonetModel.FK_referral_cells", "referral", value);
                }
            }
        }
    
        /// <summary>
        /// The RelationshipManager hands back the same collection object for a given relationship
        /// and role. Holding on to the returned nfz_queue collection therefore sees the same
        /// contents as reading the property again.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_queue_cells", "nfz_queue")]
        public EntityCollection<nfz_queue> nfz_queue
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_queue>("gabonetModel.FK_nfz_queue_cells", "nfz_queue");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_queue>("gabonetModel.FK_nfz_queue_cells", "nfz_queue", value);
                }
            }
        }
    
        /// <summary>
        /// nfz_cell and nfz_cell_special_factor are separate relationships to separate types, even
        /// though their names start alike.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_cell_cells", "nfz_cell")]
        public EntityCollection<nfz_cell> nfz_cell
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_cell>("gabonetModel.FK_nfz_cell_cells", "nfz_cell");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_cell>("gabonetModel.FK_nfz_cell_cells", "nfz_cell", value);
                }
            }
        }
    
        /// <summary>
        /// The sms and mail notification settings are two parallel collections with their own
        /// relationships. Nothing in this class keeps them in step.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_notification_cell_settings_sms_cells", "notification_cell_settings_sms")]
        public EntityCollection<notification_cell_settings_sms> notification_cell_settings_sms
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<notification_cell_settings_sms>("gabonetModel.FK_notification_cell_settings_sms_cells", "notification_cell_settings_sms");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<notification_cell_settings_sms>("gabonetModel.FK_notification_cell_settings_sms_cells", "notification_cell_settings_sms", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_notification_cell_settings_mail_cells", "notification_cell_settings_mail")]
        public EntityCollection<notification_cell_settings_mail> notification_cell_settings_mail
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<notification_cell_settings_mail>("gabonetModel.FK_notification_cell_settings_mail_cells", "notification_cell_settings_mail");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<notification_cell_settings_mail>("gabonetModel.FK_notification_cell_settings_mail_cells", "notification_cell_settings_mail", value);
                }
            }
        }
    
        /// <summary>
        /// online_plac_matching rows are reached through FK_online_plac_matching_cells. Like the
        /// other collections, the setter here only accepts a non-null collection.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_online_plac_matching_cells", "online_plac_matching")]
        public EntityCollection<online_plac_matching> online_plac_matching
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<online_plac_matching>("gabonetModel.FK_online_plac_matching_cells", "online_plac_matching");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<online_plac_matching>("gabonetModel.FK_online_plac_matching_cells", "online_plac_matching", value);
                }
            }
        }
    
        /// <summary>
        /// online_global_settings is modeled as a collection, not a single reference, so a cell may
        /// have any number of related rows of this type.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_online_global_settings_cells", "online_global_settings")]
        public EntityCollection<online_global_settings> online_global_settings
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<online_global_settings>("gabonetModel.FK_online_global_settings_cells", "online_global_settings");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<online_global_settings>("gabonetModel.FK_online_global_settings_cells", "online_global_settings", value);
                }
            }
        }
    
        /// <summary>
        /// nfz_cell_special_factor is the last collection. Its getter and setter use
        /// FK_nfz_cell_special_factor_cells in the same way as the others.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_cell_special_factor_cells", "nfz_cell_special_factor")]
        public EntityCollection<nfz_cell_special_factor> nfz_cell_special_factor
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_cell_special_factor>("gabonetModel.FK_nfz_cell_special_factor_cells", "nfz_cell_special_factor");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_cell_special_factor>("gabonetModel.FK_nfz_cell_special_factor_cells", "nfz_cell_special_factor", value);
                }
            }
        }
    
        /// <summary>
        /// practice_kind is the last single reference, reached through fk_cells_practice_kind. Like
        /// the others, its Value is null when no related row is attached.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_cells_practice_kind", "practice_kind")]
        public practice_kind practice_kind
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<practice_kind>("gabonetModel.fk_cells_practice_kind", "practice_kind").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<practice_kind>("gabonetModel.fk_cells_practice_kind", "practice_kind").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<practice_kind> practice_kindReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<practice_kind>("gabonetModel.fk_cells_practice_kind", "practice_kind");
            }
            set
            {
                // As with every Reference property here, null is ignored. To clear the link,
                // assign null to practice_kind instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<practice_kind>("gabonetModel.fk_cells_practice_kind", "practice_kind", value);
                }
            }
        }

        #endregion

    }
}
