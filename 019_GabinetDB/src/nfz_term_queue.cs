/*
 * Defines an Entity Framework entity object for the nfz_term_queue entity of the gabonetModel
 * conceptual model. Scalar columns live in private fields behind properties that report to the
 * base EntityObject before and after each write, which lets the change tracker see every edit. A
 * static factory fills the non-nullable members and leaves the rest null. Five associations, to
 * nfz_delete_term_reason, nfz_queue, term and two to staff, are reached through the
 * RelationshipManager. Each association is exposed both as an entity property and as an
 * EntityReference property, and both read the same underlying reference.
 */
namespace GabinetDB
{
    /// <summary>
    /// EdmEntityType binds this class to the entity type named nfz_term_queue in the gabonetModel
    /// namespace, so these names must match the model metadata for query results to materialize
    /// into it. DataContract with IsReference=true makes the DataContractSerializer keep object
    /// identity, so an entity reached twice through navigation properties is written once and then
    /// referenced.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_term_queue")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class nfz_term_queue : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Builds a detached instance by assigning each non-nullable scalar through its property
        /// setter, so each assignment raises the change notifications on an object no context
        /// tracks yet. The nullable members keep their default of null, and no navigation reference
        /// is set; the caller links related entities and adds the object to a context. Example:
        /// Createnfz_term_queue(7, true, d, false, 3, 12) yields id 7, active true, addition_date
        /// d, is_stable false, id_year 3, id_no 12, with change_term_reason and changed_date null.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Required by the entity framework")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static nfz_term_queue Createnfz_term_queue(global::System.Int32 id, global::System.Boolean active, global::System.DateTime addition_date, global::System.Boolean is_stable, global::System.Int32 id_year, global::System.Int32 id_no)
        {
            // The local shares its name with the class, and inside this method the name refers to
            // the new instance.
            nfz_term_queue nfz_term_queue = new nfz_term_queue();
            // id carries EntityKeyProperty=true, so this value is the identity the object has once
            // it is attached or added to a context.
            nfz_term_queue.id = id;
            nfz_term_queue.active = active;
            nfz_term_queue.addition_date = addition_date;
            nfz_term_queue.is_stable = is_stable;
            nfz_term_queue.id_year = id_year;
            nfz_term_queue.id_no = id_no;
            return nfz_term_queue;
        }
    
        #region Primitive Properties
    
        /// <summary>
        /// Backing store for the key; in this class it is written only through the id setter, so
        /// the notifications there are not bypassed.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification="The [Obsolete] attribute causes a read of the associated property")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _id;
        /// <summary>
        /// EntityKeyProperty=true marks id as the entity key and IsNullable=false forbids null in
        /// the model; DataMember includes the value in DataContract serialization.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Returns before any notification when the value is unchanged, so reassigning the
                // same key raises nothing. This is the only setter in the class with that check;
                // all the others notify even for an equal value.
                if (_id == value) return;
                // Changing must precede the field write so the change tracker can capture the
                // current value as the original before it is replaced. Entity Framework rejects a
                // change to a key member of an entity it tracks in a state other than Added, so a
                // different id on such an object fails at this call.
                this.ReportPropertyChanging("id");
                // For a non-nullable value type SetValidValue returns its argument unchanged, so
                // the field simply receives value.
                _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // Changed follows the write, so listeners and the state manager observe the new
                // value; on a tracked entity this is where the property is recorded as modified.
                this.ReportPropertyChanged("id");
            }
        }
        /// <summary>
        /// Backing store for active; in this class it changes only through the property setter.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification="The [Obsolete] attribute causes a read of the associated property")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Boolean _active;
        /// <summary>
        /// IsNullable=false maps a required column; an instance made with the parameterless
        /// constructor and never assigned holds false.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean active
        {
            get
            {
                return _active;
            }
            set
            {
                // No equality check precedes this call, so assigning the same flag again still
                // raises both notifications.
                this.ReportPropertyChanging("active");
                _active = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
            }
        }
        /// <summary>
        /// Backing store for addition_date; being a non-nullable DateTime it is never null.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification="The [Obsolete] attribute causes a read of the associated property")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.DateTime _addition_date;
        /// <summary>
        /// Required in the model; an instance never assigned holds DateTime.MinValue, which is why
        /// the factory takes the date as a parameter.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime addition_date
        {
            get
            {
                return _addition_date;
            }
            set
            {
                // The same changing, write, changed sequence as the other scalars keeps the
                // original value available to the tracker.
                this.ReportPropertyChanging("addition_date");
                _addition_date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("addition_date");
            }
        }
        /// <summary>
        /// Backing store for change_term_reason; a string field that may hold null or an empty
        /// string.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification="The [Obsolete] attribute causes a read of the associated property")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _change_term_reason;
        /// <summary>
        /// EdmScalarProperty without IsNullable=false leaves the column nullable, and the factory
        /// takes no argument for it, so it starts as null.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String change_term_reason
        {
            get
            {
                return _change_term_reason;
            }
            set
            {
                this.ReportPropertyChanging("change_term_reason");
                // The true argument is isNullable: null passes through and is stored. With false
                // the library overload would throw a ConstraintException on null. An empty string
                // is stored as given.
                _change_term_reason = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("change_term_reason");
            }
        }
        /// <summary>
        /// Nullable DateTime, where null means no date is stored; the factory leaves it null.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification="The [Obsolete] attribute causes a read of the associated property")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Nullable<global::System.DateTime> _changed_date;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> changed_date
        {
            get
            {
                return _changed_date;
            }
            set
            {
                this.ReportPropertyChanging("changed_date");
                // The Nullable overload accepts null without a check, so clearing the date is done
                // by assigning null.
                _changed_date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("changed_date");
            }
        }
        /// <summary>
        /// Backing store for delete_date, null until a value is assigned.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification="The [Obsolete] attribute causes a read of the associated property")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Nullable<global::System.DateTime> _delete_date;
        /// <summary>
        /// This class sets no link between delete_date, deleted_by_staff and
        /// delete_term_other_reason; each is assigned on its own.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> delete_date
        {
            get
            {
                return _delete_date;
            }
            set
            {
                this.ReportPropertyChanging("delete_date");
                // As with changed_date, assigning null here removes the stored date and still
                // raises both notifications.
                _delete_date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("delete_date");
            }
        }
        /// <summary>
        /// Backing store for delete_term_other_reason, null until assigned.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification="The [Obsolete] attribute causes a read of the associated property")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _delete_term_other_reason;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String delete_term_other_reason
        {
            get
            {
                return _delete_term_other_reason;
            }
            set
            {
                this.ReportPropertyChanging("delete_term_other_reason");
                // The isNullable flag of true lets null through, so a null value clears the text
                // rather than throwing.
                _delete_term_other_reason = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("delete_term_other_reason");
            }
        }
        /// <summary>
        /// Three-valued flag: true, false or null, where null is a separate state from false.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification="The [Obsolete] attribute causes a read of the associated property")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Nullable<global::System.Boolean> _change_term_is_medical;
        /// <summary>
        /// Nullable in the model and absent from the factory, so a new instance reads null here,
        /// not false.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> change_term_is_medical
        {
            get
            {
                return _change_term_is_medical;
            }
            set
            {
                this.ReportPropertyChanging("change_term_is_medical");
                // The Nullable overload stores null as given; code reading this value must handle
                // HasValue being false.
                _change_term_is_medical = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("change_term_is_medical");
            }
        }
        /// <summary>
        /// Another three-valued flag; null, true and false are stored distinctly.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification="The [Obsolete] attribute causes a read of the associated property")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Nullable<global::System.Boolean> _change_by_patient;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> change_by_patient
        {
            get
            {
                return _change_by_patient;
            }
            set
            {
                this.ReportPropertyChanging("change_by_patient");
                // Like the other nullable flags, null is accepted and stored without conversion to
                // false.
                _change_by_patient = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("change_by_patient");
            }
        }
        /// <summary>
        /// Backing store for is_stable, a required bool.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification="The [Obsolete] attribute causes a read of the associated property")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Boolean _is_stable;
        /// <summary>
        /// IsNullable=false makes this a required column; the factory's is_stable argument sets it
        /// on a new instance.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean is_stable
        {
            get
            {
                return _is_stable;
            }
            set
            {
                this.ReportPropertyChanging("is_stable");
                _is_stable = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_stable");
            }
        }
        /// <summary>
        /// Backing store for id_year; holds 0 until assigned on an instance made with the
        /// parameterless constructor.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification="The [Obsolete] attribute causes a read of the associated property")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _id_year;
        /// <summary>
        /// A required int in the model; it is not part of the entity key, which is id alone.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 id_year
        {
            get
            {
                return _id_year;
            }
            set
            {
                this.ReportPropertyChanging("id_year");
                _id_year = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id_year");
            }
        }
        /// <summary>
        /// Backing store for id_no; holds 0 until assigned.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly", Justification="The [Obsolete] attribute causes a read of the associated property")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _id_no;
        /// <summary>
        /// Required int like id_year, and also outside the entity key, so changing it on a tracked
        /// entity only marks the entity modified.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 id_no
        {
            get
            {
                return _id_no;
            }
            set
            {
                this.ReportPropertyChanging("id_no");
                // The last scalar setter; it follows the same changing, write, changed order, and
                // without the changing call the tracker would lose the original value.
                _id_no = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id_no");
            }
        }
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Entity view of the association FK_nfz_term_queue_nfz_change_term_reason1, whose far end
        /// is the role nfz_delete_term_reason. XmlIgnore and SoapIgnore keep XmlSerializer and SOAP
        /// formatting from walking into related entities, while DataMember keeps it in DataContract
        /// serialization.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_term_queue_nfz_change_term_reason1", "nfz_delete_term_reason")]        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public nfz_delete_term_reason nfz_delete_term_reason
        {
            get
            {
                // Looks up the EntityReference by relationship and role name on each call and
                // returns its Value. Value is null when the reference holds no related entity, so
                // call Load on nfz_delete_term_reasonReference when it must be fetched.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_delete_term_reason>("gabonetModel.FK_nfz_term_queue_nfz_change_term_reason1", "nfz_delete_term_reason").Value;
            }
            // Assigning Value replaces the related entity through the relationship manager;
            // assigning null removes the relationship.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_delete_term_reason>("gabonetModel.FK_nfz_term_queue_nfz_change_term_reason1", "nfz_delete_term_reason").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides the reference from design-time property grids; the
        /// EntityReference gives access to Load, IsLoaded and EntityKey for this association.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<nfz_delete_term_reason> nfz_delete_term_reasonReference
        {
            get
            {
                // Returns the same EntityReference object the nfz_delete_term_reason property
                // reads, so both views stay in step.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_delete_term_reason>("gabonetModel.FK_nfz_term_queue_nfz_change_term_reason1", "nfz_delete_term_reason");
            }
            set
            {
                // A null assignment is ignored and the current reference stays in place. A
                // non-null reference is handed to InitializeRelatedReference, which connects it to
                // this entity's relationship manager, as happens when a serialized entity is read
                // back.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_delete_term_reason>("gabonetModel.FK_nfz_term_queue_nfz_change_term_reason1", "nfz_delete_term_reason", value);
                }
            }
        }
        /// <summary>
        /// Entity view of the association FK_nfz_term_queue_nfz_queue; reads and writes go through
        /// the relationship manager, not through a field of this class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_term_queue_nfz_queue", "nfz_queue")]        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public nfz_queue nfz_queue
        {
            get
            {
                // Returns null when no nfz_queue entity is present in the reference; accessing it
                // causes no error on an unloaded relationship.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_queue>("gabonetModel.FK_nfz_term_queue_nfz_queue", "nfz_queue").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_queue>("gabonetModel.FK_nfz_term_queue_nfz_queue", "nfz_queue").Value = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<nfz_queue> nfz_queueReference
        {
            get
            {
                // Gives the EntityReference itself, for example to call Load or to read the
                // related key without fetching the entity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_queue>("gabonetModel.FK_nfz_term_queue_nfz_queue", "nfz_queue");
            }
            set
            {
                // As with the other Reference setters, null is ignored, so this setter cannot
                // clear the association; assign null to nfz_queue for that.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_queue>("gabonetModel.FK_nfz_term_queue_nfz_queue", "nfz_queue", value);
                }
            }
        }
        /// <summary>
        /// Both staff properties use the same role name, staff. Only the relationship name,
        /// FK_nfz_term_queue_staff here and FK_nfz_term_queue_staff1 for deleted_by_staff, tells
        /// them apart, so swapping the strings would swap which staff entity each property returns.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_term_queue_staff", "staff")]        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public staff added_by_staff
        {
            get
            {
                // Resolves the staff end of FK_nfz_term_queue_staff; null when no related staff
                // entity is present.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_nfz_term_queue_staff", "staff").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_nfz_term_queue_staff", "staff").Value = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<staff> added_by_staffReference
        {
            get
            {
                // Returns the EntityReference for FK_nfz_term_queue_staff, separate from the one
                // deleted_by_staffReference returns.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_nfz_term_queue_staff", "staff");
            }
            set
            {
                // Null is ignored; a non-null reference is wired to the FK_nfz_term_queue_staff
                // relationship through InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_nfz_term_queue_staff", "staff", value);
                }
            }
        }
        /// <summary>
        /// Entity view of FK_nfz_term_queue_staff1, the second association from this entity to
        /// staff.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_term_queue_staff1", "staff")]        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public staff deleted_by_staff
        {
            get
            {
                // Reads the staff end of FK_nfz_term_queue_staff1; null when no related staff
                // entity is present.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_nfz_term_queue_staff1", "staff").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_nfz_term_queue_staff1", "staff").Value = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<staff> deleted_by_staffReference
        {
            get
            {
                // Returns the EntityReference for FK_nfz_term_queue_staff1, the one that Load must
                // be called on to fetch deleted_by_staff.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_nfz_term_queue_staff1", "staff");
            }
            set
            {
                // Null is ignored, so the current FK_nfz_term_queue_staff1 reference stays in
                // place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_nfz_term_queue_staff1", "staff", value);
                }
            }
        }
        /// <summary>
        /// Entity view of the association FK_nfz_term_queue_term, whose far end is the role term.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_term_queue_term", "term")]        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public term term
        {
            get
            {
                // Returns the related term from the FK_nfz_term_queue_term reference, or null when
                // none is present.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<term>("gabonetModel.FK_nfz_term_queue_term", "term").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<term>("gabonetModel.FK_nfz_term_queue_term", "term").Value = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<term> termReference
        {
            get
            {
                // Returns the EntityReference for FK_nfz_term_queue_term, the one to call Load or
                // IsLoaded on.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<term>("gabonetModel.FK_nfz_term_queue_term", "term");
            }
            set
            {
                // A null assignment leaves the term reference unchanged; a non-null one is
                // connected through InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<term>("gabonetModel.FK_nfz_term_queue_term", "term", value);
                }
            }
        }
        #endregion

    }
}
