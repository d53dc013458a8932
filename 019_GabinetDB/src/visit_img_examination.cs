/*
 * Holds one imaging-examination record as an Entity Framework entity object, mapped to the
 * visit_img_examination type of the gabonetModel model and tracked through its EntityObject base.
 * A static factory fills every non-nullable scalar. Each scalar setter then runs the same
 * sequence: a partial Changing hook, ReportPropertyChanging, a write to the backing field through
 * the StructuralObject helper, ReportPropertyChanged and a partial Changed hook, so an object
 * context can note the old value and mark the property modified. Navigation properties keep no
 * fields of their own. They delegate to the RelationshipManager, looked up by relationship name
 * and target role, for three staff links, two visits links and one collection of
 * visit_img_examination_file rows. The class is partial and serializable, and DataContract
 * IsReference=true lets graphs that loop back through these links serialize each object once.
 */
namespace GabinetDB
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="visit_img_examination")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class visit_img_examination : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new visit_img_examination object.
        /// </summary>
        /// <param name="visit_img_examination_id">Initial value of the visit_img_examination_id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="description">Initial value of the description property.</param>
        /// <param name="is_filled">Initial value of the is_filled property.</param>
        /// <param name="is_accepted">Initial value of the is_accepted property.</param>
        /// <param name="is_this_institute">Initial value of the is_this_institute property.</param>
        /// <param name="active">Initial value of the active property.</param>
        /// <param name="timestamp">Initial value of the timestamp property.</param>
        /// <param name="deputed_by_name">Initial value of the deputed_by_name property.</param>
        /// <param name="filled_by_name">Initial value of the filled_by_name property.</param>
        /// <param name="accepted_by_name">Initial value of the accepted_by_name property.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static visit_img_examination Createvisit_img_examination(global::System.Int64 visit_img_examination_id, global::System.String name, global::System.String description, global::System.Boolean is_filled, global::System.Boolean is_accepted, global::System.Boolean is_this_institute, global::System.Boolean active, global::System.Byte[] timestamp, global::System.String deputed_by_name, global::System.String filled_by_name, global::System.String accepted_by_name)
        {
            // Starts from the parameterless constructor, so the four nullable dates stay null and
            // no staff, visit or file is related until someone sets them after the factory
            // returns.
            visit_img_examination visit_img_examination = new visit_img_examination();
            // Every assignment here goes through the public setter rather than the field, so hooks
            // and notifications run during construction too. For example, a fresh instance holds 0
            // as its id, so passing 0 stops at the setter's early return and no key hooks fire,
            // while passing 5 runs the full sequence.
            visit_img_examination.visit_img_examination_id = visit_img_examination_id;
            // name, description and the three *_by_name strings all go through setters that pass
            // false as the nullable flag, so callers must supply a value for each of them.
            visit_img_examination.name = name;
            visit_img_examination.description = description;
            visit_img_examination.is_filled = is_filled;
            visit_img_examination.is_accepted = is_accepted;
            visit_img_examination.is_this_institute = is_this_institute;
            visit_img_examination.active = active;
            // The timestamp array is also a required value in the mapping, so the factory asks for
            // it as a parameter along with the other non-nullable scalars.
            visit_img_examination.timestamp = timestamp;
            visit_img_examination.deputed_by_name = deputed_by_name;
            visit_img_examination.filled_by_name = filled_by_name;
            visit_img_examination.accepted_by_name = accepted_by_name;
            // The instance is returned unattached; it only becomes part of a unit of work once the
            // caller adds it to an object context.
            return visit_img_examination;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true makes this long the entity's only key member, the value a context
        /// uses to match this object to a store row; IsNullable=false fits a key that must always
        /// be present.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 visit_img_examination_id
        {
            get
            {
                return this._visit_img_examination_id;
            }
            set
            {
                // Unlike every other setter in this class, the key setter leaves early when the
                // value is unchanged, so assigning the same id raises no notifications and runs
                // neither hook.
                if (_visit_img_examination_id == value) return;
                // Runs before anything changes and receives the incoming value, so an implementing
                // declaration can inspect it or throw to stop the edit while the field still holds
                // the old value.
                this.Onvisit_img_examination_idChanging(value);
                // Must come before the field write so the change tracker is told about the change
                // while the old value is still in place; the string has to match the property name
                // exactly.
                this.ReportPropertyChanging("visit_img_examination_id");
                // The new value reaches the field only through the StructuralObject helper, as it
                // does for every scalar in this class.
                this._visit_img_examination_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // Reported after the write so the tracker can mark the property modified and
                // PropertyChanged listeners read the new value.
                this.ReportPropertyChanged("visit_img_examination_id");
                // The Changed hook runs last, when the field already holds the new value and all
                // notifications have gone out.
                this.Onvisit_img_examination_idChanged();
            }
        }
        /// <summary>
        /// Backing store for the key; it is 0 until set, and the early-return check above compares
        /// against it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int64 _visit_img_examination_id;
        /// <summary>
        /// Optional extension points for another part of this partial class; if no part implements
        /// them, the language removes the calls and they cost nothing.
        /// </summary>
        partial void Onvisit_img_examination_idChanging(global::System.Int64 value);
        partial void Onvisit_img_examination_idChanged();
    
        /// <summary>
        /// Required text in the mapping; from here on, no setter checks for equality, so assigning
        /// the same string again still runs both hooks and raises both notifications.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String name
        {
            get
            {
                return this._name;
            }
            set
            {
                this.OnnameChanging(value);
                this.ReportPropertyChanging("name");
                // The false argument is the nullable flag, matching IsNullable=false in this
                // property's mapping attribute; every required string and the timestamp array pass
                // it the same way.
                this._name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
                this.OnnameChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();
    
        /// <summary>
        /// Required text, handled exactly like name: the same hook order, the same non-nullable
        /// write and no equality check.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String description
        {
            get
            {
                return this._description;
            }
            set
            {
                this.OndescriptionChanging(value);
                this.ReportPropertyChanging("description");
                // The write order matters here as in every setter: the changing report comes
                // first, then this write, then the changed report.
                this._description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("description");
                this.OndescriptionChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _description;
        partial void OndescriptionChanging(global::System.String value);
        partial void OndescriptionChanged();
    
        /// <summary>
        /// Required flag; nothing in this class ties it to filled_date, filledBy or filled_by_name,
        /// so keeping these consistent is up to the code that sets them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Boolean is_filled
        {
            get
            {
                return this._is_filled;
            }
            set
            {
                this.Onis_filledChanging(value);
                this.ReportPropertyChanging("is_filled");
                // Booleans have no null case, so the helper only passes the value through to the
                // field.
                this._is_filled = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_filled");
                this.Onis_filledChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Boolean _is_filled;
        partial void Onis_filledChanging(global::System.Boolean value);
        partial void Onis_filledChanged();
    
        /// <summary>
        /// Required flag, set on its own; changing it does not touch accepted_date, acceptedBy or
        /// accepted_by_name.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Boolean is_accepted
        {
            get
            {
                return this._is_accepted;
            }
            set
            {
                this.Onis_acceptedChanging(value);
                this.ReportPropertyChanging("is_accepted");
                this._is_accepted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_accepted");
                this.Onis_acceptedChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Boolean _is_accepted;
        partial void Onis_acceptedChanging(global::System.Boolean value);
        partial void Onis_acceptedChanged();
    
        /// <summary>
        /// Required flag that starts false on a new instance until the factory or a caller assigns
        /// it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Boolean is_this_institute
        {
            get
            {
                return this._is_this_institute;
            }
            set
            {
                this.Onis_this_instituteChanging(value);
                this.ReportPropertyChanging("is_this_institute");
                this._is_this_institute = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_this_institute");
                this.Onis_this_instituteChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Boolean _is_this_institute;
        partial void Onis_this_instituteChanging(global::System.Boolean value);
        partial void Onis_this_instituteChanged();
    
        /// <summary>
        /// Nullable date: the mapping attribute has no IsNullable=false, so null is a valid stored
        /// value, and the factory leaves it null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public global::System.Nullable<global::System.DateTime> deputed_when
        {
            get
            {
                return this._deputed_when;
            }
            set
            {
                this.Ondeputed_whenChanging(value);
                this.ReportPropertyChanging("deputed_when");
                // The helper is called with the Nullable value as it is, so assigning null clears
                // the date and still raises both notifications.
                this._deputed_when = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("deputed_when");
                this.Ondeputed_whenChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Nullable<global::System.DateTime> _deputed_when;
        partial void Ondeputed_whenChanging(global::System.Nullable<global::System.DateTime> value);
        partial void Ondeputed_whenChanged();
    
        /// <summary>
        /// Another optional date with the same setter pattern; it is independent of the other three
        /// dates, and this class imposes no order among them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public global::System.Nullable<global::System.DateTime> examination_date
        {
            get
            {
                return this._examination_date;
            }
            set
            {
                this.Onexamination_dateChanging(value);
                this.ReportPropertyChanging("examination_date");
                this._examination_date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("examination_date");
                this.Onexamination_dateChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Nullable<global::System.DateTime> _examination_date;
        partial void Onexamination_dateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void Onexamination_dateChanged();
    
        /// <summary>
        /// Optional date; setting it does not change is_filled or filledBy, and they do not change
        /// it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public global::System.Nullable<global::System.DateTime> filled_date
        {
            get
            {
                return this._filled_date;
            }
            set
            {
                this.Onfilled_dateChanging(value);
                this.ReportPropertyChanging("filled_date");
                this._filled_date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("filled_date");
                this.Onfilled_dateChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Nullable<global::System.DateTime> _filled_date;
        partial void Onfilled_dateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void Onfilled_dateChanged();
    
        /// <summary>
        /// Optional date, left null by the factory; it is independent of is_accepted and
        /// acceptedBy.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        public global::System.Nullable<global::System.DateTime> accepted_date
        {
            get
            {
                return this._accepted_date;
            }
            set
            {
                this.Onaccepted_dateChanging(value);
                this.ReportPropertyChanging("accepted_date");
                this._accepted_date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("accepted_date");
                this.Onaccepted_dateChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Nullable<global::System.DateTime> _accepted_date;
        partial void Onaccepted_dateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void Onaccepted_dateChanged();
    
        /// <summary>
        /// Required flag with no special handling here; a new instance has false until assigned.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Boolean active
        {
            get
            {
                return this._active;
            }
            set
            {
                this.OnactiveChanging(value);
                this.ReportPropertyChanging("active");
                this._active = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
                this.OnactiveChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Boolean _active;
        partial void OnactiveChanging(global::System.Boolean value);
        partial void OnactiveChanged();
    
        /// <summary>
        /// Required byte array, written with the non-nullable flag like the required strings.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Byte[] timestamp
        {
            get
            {
                // Unlike every other getter here, the array is returned through
                // StructuralObject.GetValidValue rather than read straight from the field.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(this._timestamp);
            }
            set
            {
                // The hooks for this property keep the same before-and-after order as the rest;
                // the lowercase names are those of its partial declarations below.
                this.ontimestampChanging(value);
                this.ReportPropertyChanging("timestamp");
                this._timestamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("timestamp");
                this.ontimestampChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Byte[] _timestamp;
        partial void ontimestampChanging(global::System.Byte[] value);
        partial void ontimestampChanged();
    
        /// <summary>
        /// Stored text kept next to the deputedBy link; this setter does not read or update that
        /// link, so the text and the related staff can differ.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String deputed_by_name
        {
            get
            {
                return this._deputed_by_name;
            }
            set
            {
                this.Ondeputed_by_nameChanging(value);
                this.ReportPropertyChanging("deputed_by_name");
                this._deputed_by_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("deputed_by_name");
                this.Ondeputed_by_nameChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _deputed_by_name;
        partial void Ondeputed_by_nameChanging(global::System.String value);
        partial void Ondeputed_by_nameChanged();
    
        /// <summary>
        /// Required text stored apart from the filledBy link; changing one does not change the
        /// other.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String filled_by_name
        {
            get
            {
                return this._filled_by_name;
            }
            set
            {
                this.Onfilled_by_nameChanging(value);
                this.ReportPropertyChanging("filled_by_name");
                this._filled_by_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("filled_by_name");
                this.Onfilled_by_nameChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _filled_by_name;
        partial void Onfilled_by_nameChanging(global::System.String value);
        partial void Onfilled_by_nameChanged();
    
        /// <summary>
        /// Required text stored apart from the acceptedBy link and from is_accepted; the setter
        /// checks neither.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String accepted_by_name
        {
            get
            {
                return this._accepted_by_name;
            }
            set
            {
                this.Onaccepted_by_nameChanging(value);
                this.ReportPropertyChanging("accepted_by_name");
                this._accepted_by_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("accepted_by_name");
                this.Onaccepted_by_nameChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _accepted_by_name;
        partial void Onaccepted_by_nameChanging(global::System.String value);
        partial void Onaccepted_by_nameChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// Navigation to the staff at the other end of FK_visit_img_examination_staff. XmlIgnore
        /// and SoapIgnore keep it out of XML and SOAP serialization, while DataMember keeps it in
        /// DataContract serialization.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_img_examination_staff", "staff")]
        public staff deputedBy
        {
            get
            {
                // Looks up the reference by the full relationship name and the target role "staff"
                // and returns its Value, which is null when no staff is related.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_img_examination_staff", "staff").Value;
            }
            // Setting Value, including to null, changes the relationship itself, so the context
            // records a relationship change rather than a scalar edit.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_img_examination_staff", "staff").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<staff> deputedByReference
        {
            get
            {
                // Returns the EntityReference object itself, so callers can use its members, such
                // as Load or EntityKey, instead of only the related staff.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_img_examination_staff", "staff");
            }
            set
            {
                // A null assignment is ignored and the current reference object stays; only a
                // non-null one is installed through InitializeRelatedReference. Browsable(false)
                // hides the property from designer property grids.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_visit_img_examination_staff", "staff", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern as deputedBy, but over FK_visit_img_examination_staff1. The
        /// relationship-name string, not the property name, decides which of the three staff links
        /// is used, so every copy of that string in this pair must change together.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_img_examination_staff1", "staff")]
        public staff filledBy
        {
            get
            {
                // Uses the staff1 relationship; returns null when no staff is related through it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_img_examination_staff1", "staff").Value;
            }
            // Assigning null here drops the staff1 link; it does not affect deputedBy or
            // acceptedBy, which use other relationships.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_img_examination_staff1", "staff").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<staff> filledByReference
        {
            get
            {
                // Hands out the EntityReference for the staff1 relationship, the same one the
                // filledBy getter reads Value from.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_img_examination_staff1", "staff");
            }
            set
            {
                // Ignores null and installs a non-null reference for the staff1 relationship only.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_visit_img_examination_staff1", "staff", value);
                }
            }
        }
    
        /// <summary>
        /// Third independent staff link, over FK_visit_img_examination_staff2; one staff may be
        /// related through more than one of the three relationships.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_img_examination_staff2", "staff")]
        public staff acceptedBy
        {
            get
            {
                // Reads the related staff for the staff2 relationship; null when none is related.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_img_examination_staff2", "staff").Value;
            }
            // Setting Value here changes only the staff2 relationship.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_img_examination_staff2", "staff").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<staff> acceptedByReference
        {
            get
            {
                // Exposes the staff2 EntityReference that the acceptedBy getter reads from.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_img_examination_staff2", "staff");
            }
            set
            {
                // Ignores a null assignment; only a non-null reference object replaces the one for
                // staff2.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_visit_img_examination_staff2", "staff", value);
                }
            }
        }
    
        /// <summary>
        /// The many side of FK_visit_img_examination_file_visit_img_examination. The
        /// EntityCollection holds the file rows related to this examination, and adding or removing
        /// items through it changes those relationships.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_img_examination_file_visit_img_examination", "visit_img_examination_file")]
        public global::System.Data.Objects.DataClasses.EntityCollection<visit_img_examination_file> visit_img_examination_file
        {
            get
            {
                // Fetched from the RelationshipManager by relationship name and the role
                // "visit_img_examination_file", the same way as the references above.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_img_examination_file>("gabonetModel.FK_visit_img_examination_file_visit_img_examination", "visit_img_examination_file");
            }
            // There is no way to clear the collection by assignment, because the null check below
            // skips null.
            set
            {
                // A non-null collection is installed through InitializeRelatedCollection; a null
                // one leaves the current collection in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_img_examination_file>("gabonetModel.FK_visit_img_examination_file_visit_img_examination", "visit_img_examination_file", value);
                }
            }
        }
    
        /// <summary>
        /// The first of two independent links to visits, over FK_visit_img_examination_visits;
        /// setting it does not set visits1.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_img_examination_visits", "visits")]
        public visits visits
        {
            get
            {
                // Returns the related visits, or null when none is related through this
                // relationship.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_img_examination_visits", "visits").Value;
            }
            // Assigning Value, including null, changes only the FK_visit_img_examination_visits
            // relationship.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_img_examination_visits", "visits").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<visits> visitsReference
        {
            get
            {
                // Exposes the EntityReference for the first visits link, the one the visits getter
                // reads Value from.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_img_examination_visits", "visits");
            }
            set
            {
                // Null is ignored; a non-null reference object replaces the one for
                // FK_visit_img_examination_visits.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_visit_img_examination_visits", "visits", value);
                }
            }
        }
    
        /// <summary>
        /// The second visits link, over FK_visit_img_examination_visits1; it is kept apart from
        /// visits, so the two may point to different visits or the same one.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_img_examination_visits1", "visits")]
        public visits visits1
        {
            get
            {
                // Uses the visits1 relationship name; mixing it up with the one in the visits
                // property would read the other link.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_img_examination_visits1", "visits").Value;
            }
            // Assigning here changes only the visits1 relationship and leaves the visits link as
            // it is.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_img_examination_visits1", "visits").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<visits> visits1Reference
        {
            get
            {
                // Exposes the EntityReference for the visits1 relationship.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_img_examination_visits1", "visits");
            }
            set
            {
                // Like every Reference setter in this class, it skips null and installs only a
                // non-null reference object.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_visit_img_examination_visits1", "visits", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
