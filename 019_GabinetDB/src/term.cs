/*
 * Maps one row of the term entity set in the gabonetModel conceptual model onto an Entity
 * Framework EntityObject, so an ObjectContext can materialize, track and save it. Scalar columns
 * live in private backing fields, and each public setter wraps the assignment in
 * ReportPropertyChanging and ReportPropertyChanged so the change tracker and PropertyChanged
 * listeners see the edit. Related rows are not held in fields. Every navigation property reaches
 * them through the RelationshipManager by relationship name and role, so what they return depends
 * on what the context has loaded or attached. Createterm builds a new instance with all ten
 * non-nullable scalars filled in before it is added to a context.
 */
namespace GabinetDB {
    #region
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    #endregion    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="term")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class term : EntityObject {
        /// <summary>
        /// Create a new term object.
        /// </summary>
        /// <param name="term1">Initial value of the term1 property.</param>
        /// <param name="term_start">Initial value of the term_start property.</param>
        /// <param name="hasHour">Initial value of the HasHour property.</param>
        /// <param name="hadVisit">Initial value of the HadVisit property.</param>
        /// <param name="term_end">Initial value of the term_end property.</param>
        /// <param name="active">Initial value of the active property.</param>
        /// <param name="timestamp">Initial value of the timestamp property.</param>
        /// <param name="export_nfz">Initial value of the export_nfz property.</param>
        /// <param name="addition_date">Initial value of the addition_date property.</param>
        /// <param name="is_first">Initial value of the is_first property.</param>
        public static term Createterm(long term1, System.DateTime term_start, bool hasHour, bool hadVisit, System.DateTime term_end, bool active, byte[] timestamp, bool export_nfz, System.DateTime addition_date, bool is_first) {
            // Each assignment below goes through the public setter, not the backing field, so the
            // SetValidValue checks run here too. The timestamp argument must therefore be a
            // non-null array, because that setter declares the column non-nullable. commentary and
            // booked_online are nullable in the model and are left unset, so a new term starts
            // with null in both.
            term term = new term();
            term.term1 = term1;
            term.term_start = term_start;
            term.HasHour = hasHour;
            term.HadVisit = hadVisit;
            term.term_end = term_end;
            term.active = active;
            term.timestamp = timestamp;
            term.export_nfz = export_nfz;
            term.addition_date = addition_date;
            term.is_first = is_first;
            return term;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long term1 {
            get {
                return _term1;
            }
            set {
                // Only this key setter returns early when the value is unchanged, so assigning the
                // same key again raises no change events. The other scalar setters raise their
                // events even when the new value equals the old one.
                if (_term1 == value) return;
                // The framework refuses a key change on an entity the context already tracks at
                // this step, so the key must be chosen before the object is attached or added.
                ReportPropertyChanging("term1");
                _term1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("term1");
            }
        }
        /// <summary>
        /// Backing field for the entity key named by EntityKeyProperty=true; two tracked term
        /// objects with the same value conflict inside one context.
        /// </summary>
        private long _term1;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime term_start {
            get {
                return _term_start;
            }
            set {
                // As with every non-key scalar below, no equality check comes before the events,
                // so reassigning the current value still notifies listeners.
                ReportPropertyChanging("term_start");
                _term_start = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("term_start");
            }
        }
        private global::System.DateTime _term_start;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public bool HasHour {
            get {
                return _HasHour;
            }
            set {
                ReportPropertyChanging("HasHour");
                _HasHour = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HasHour");
            }
        }
        private bool _HasHour;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public bool HadVisit {
            get {
                return _HadVisit;
            }
            set {
                ReportPropertyChanging("HadVisit");
                _HadVisit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HadVisit");
            }
        }
        private bool _HadVisit;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime term_end {
            get {
                return _term_end;
            }
            // Nothing in this class requires term_end to follow term_start; the two setters accept
            // any DateTime independently of each other.
            set {
                ReportPropertyChanging("term_end");
                _term_end = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("term_end");
            }
        }
        private global::System.DateTime _term_end;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string commentary {
            get {
                return _commentary;
            }
            set {
                ReportPropertyChanging("commentary");
                // The true argument tells SetValidValue the column is nullable, which matches the
                // attribute above lacking IsNullable=false, so a null commentary is allowed here.
                _commentary = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("commentary");
            }
        }
        private string _commentary;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public bool active {
            get {
                return _active;
            }
            set {
                ReportPropertyChanging("active");
                _active = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("active");
            }
        }
        private bool _active;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public byte[] timestamp
        {
            get
            {
                // Binary values pass through StructuralObject.GetValidValue on read and
                // SetValidValue on write, unlike the other scalars, whose getters return the field
                // directly.
                return StructuralObject.GetValidValue(_timestamp);
            }
            set
            {
                ReportPropertyChanging("timestamp");
                // The false argument declares the column non-nullable, so null is not accepted;
                // this is why Createterm needs a real array for timestamp.
                _timestamp = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("timestamp");
            }
        }
        /// <summary>
        /// Holds the row's binary timestamp column as loaded or assigned; this class never
        /// interprets its bytes.
        /// </summary>
        private byte[] _timestamp;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<bool> booked_online {
            get {
                return _booked_online;
            }
            // Nullable<bool> allows three states here, true, false and null, and Createterm never
            // sets it, so code reading it must handle null.
            set {
                ReportPropertyChanging("booked_online");
                _booked_online = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("booked_online");
            }
        }
        private Nullable<bool> _booked_online;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public bool export_nfz {
            get {
                return _export_nfz;
            }
            set {
                ReportPropertyChanging("export_nfz");
                _export_nfz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("export_nfz");
            }
        }
        private bool _export_nfz;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime addition_date {
            get {
                return _addition_date;
            }
            set {
                ReportPropertyChanging("addition_date");
                _addition_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("addition_date");
            }
        }
        private global::System.DateTime _addition_date;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public bool is_first {
            get {
                return _is_first;
            }
            set {
                ReportPropertyChanging("is_first");
                _is_first = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("is_first");
            }
        }
        private bool _is_first;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_invalidated_term_term", "invalidated_term")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<invalidated_term> invalidated_term
        {
            // XmlSerializer and SOAP serialization skip this property because of the ignore
            // attributes, while the DataContract serializer includes it. IsReference=true on the
            // class lets that serializer write shared or cyclic references between a term and its
            // related rows as references instead of repeating them.
            get
            {
                // Returns the EntityCollection the RelationshipManager keeps for
                // FK_invalidated_term_term. It can be empty until the related rows are loaded, and
                // adding or removing items changes the relationship itself. The relationship and
                // role strings must match the attribute above and the model exactly, or the lookup
                // fails at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<invalidated_term>("gabonetModel.FK_invalidated_term_term", "invalidated_term");
            }
            set
            {
                // A null assignment is ignored, so this setter cannot clear the collection. A
                // non-null collection is handed to InitializeRelatedCollection, which attaches an
                // existing EntityCollection, such as one produced during deserialization, to this
                // entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<invalidated_term>("gabonetModel.FK_invalidated_term_term", "invalidated_term", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_term_queue_term", "nfz_term_queue")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<nfz_term_queue> nfz_term_queue
        {
            get
            {
                // Same collection pattern for queue rows linked through FK_nfz_term_queue_term;
                // adding an nfz_term_queue object here sets its term end of that relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_term_queue>("gabonetModel.FK_nfz_term_queue_term", "nfz_term_queue");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_term_queue>("gabonetModel.FK_nfz_term_queue_term", "nfz_term_queue", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_notification_term", "notification")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<notification> notification
        {
            get
            {
                // Same collection pattern for notification rows linked through
                // FK_notification_term; an empty result can mean either no rows or not yet loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<notification>("gabonetModel.FK_notification_term", "notification");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<notification>("gabonetModel.FK_notification_term", "notification", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_term_patients", "patients")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public patients patients
        {
            get
            {
                // Reads the Value of the FK_term_patients reference. It is null when no patient is
                // related or the reference has not been loaded, so callers must allow for null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_term_patients", "patients").Value;
            }
            // Unlike the Reference setter below, this setter accepts null. Assigning null removes
            // the current patient from this term, and assigning a patient replaces any previous
            // one, since the reference holds at most one.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_term_patients", "patients").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<patients> patientsReference
        {
            get
            {
                // Exposes the EntityReference itself, which callers use for Load, IsLoaded or
                // EntityKey when they need the related key without fetching the patient.
                // BrowsableAttribute(false) keeps it out of property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_term_patients", "patients");
            }
            set
            {
                // Null is ignored. A non-null reference goes to InitializeRelatedReference, which
                // attaches an existing EntityReference, such as one built during deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.FK_term_patients", "patients", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_term_referral", "referral")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public referral referral
        {
            get
            {
                // Same single-reference pattern for the referral related through FK_term_referral;
                // it returns null when none is related or it has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<referral>("gabonetModel.FK_term_referral", "referral").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<referral>("gabonetModel.FK_term_referral", "referral").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<referral> referralReference
        {
            get
            {
                // Returns the referral EntityReference for explicit Load calls or key access; it
                // shares the relationship name with the referral property above, so both always
                // see the same related row.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<referral>("gabonetModel.FK_term_referral", "referral");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<referral>("gabonetModel.FK_term_referral", "referral", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_term_staff", "staff")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public staff staff
        {
            get
            {
                // Same single-reference pattern for the staff row related through FK_term_staff;
                // assigning null through this property clears the link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_term_staff", "staff").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_term_staff", "staff").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<staff> staffReference
        {
            get
            {
                // Reference accessor for staff; its setter below ignores null, so clearing the
                // link has to go through the staff property instead.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_term_staff", "staff");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_term_staff", "staff", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_term_staff_cells", "staff_cells")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public staff_cells staff_cells
        {
            get
            {
                // Same single-reference pattern for the staff_cells row related through
                // FK_term_staff_cells; it returns null until related and loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_term_staff_cells", "staff_cells").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_term_staff_cells", "staff_cells").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<staff_cells> staff_cellsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_term_staff_cells", "staff_cells");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff_cells>("gabonetModel.FK_term_staff_cells", "staff_cells", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_term_invoices_term_invoices", "term_invoices")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<term_invoices> term_invoices
        {
            get
            {
                // Collection of term_invoices rows for FK_term_invoices_term_invoices. As with the
                // other collections, the name and role strings must match the model exactly, and a
                // mismatch only shows up when this getter runs.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<term_invoices>("gabonetModel.FK_term_invoices_term_invoices", "term_invoices");
            }
            set
            {
                // Null is ignored here as in the other collection setters, so a term_invoices
                // collection cannot be detached by assigning null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<term_invoices>("gabonetModel.FK_term_invoices_term_invoices", "term_invoices", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_term_visit_medical_category", "visit_medical_category")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public visit_medical_category visit_medical_category
        {
            get
            {
                // Same single-reference pattern for the visit_medical_category related through
                // FK_term_visit_medical_category; callers must allow for null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_medical_category>("gabonetModel.FK_term_visit_medical_category", "visit_medical_category").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_medical_category>("gabonetModel.FK_term_visit_medical_category", "visit_medical_category").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<visit_medical_category> visit_medical_categoryReference
        {
            get
            {
                // Gives access to the visit_medical_category EntityReference, for example to read
                // its EntityKey without loading the category row.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_medical_category>("gabonetModel.FK_term_visit_medical_category", "visit_medical_category");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visit_medical_category>("gabonetModel.FK_term_visit_medical_category", "visit_medical_category", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_term_visitkinds", "visitkinds")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public visitkinds visitkinds
        {
            get
            {
                // Same single-reference pattern for the visitkinds row related through
                // FK_term_visitkinds; it returns null when no kind is linked or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visitkinds>("gabonetModel.FK_term_visitkinds", "visitkinds").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visitkinds>("gabonetModel.FK_term_visitkinds", "visitkinds").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<visitkinds> visitkindsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visitkinds>("gabonetModel.FK_term_visitkinds", "visitkinds");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visitkinds>("gabonetModel.FK_term_visitkinds", "visitkinds", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_term_visits", "visits")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public visits visits
        {
            get
            {
                // Same single-reference pattern for the visits row related through FK_term_visits;
                // setting a different visits object replaces the previous link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_term_visits", "visits").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_term_visits", "visits").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<visits> visitsReference
        {
            get
            {
                // Returns the visits EntityReference backing the property above; calling Load on
                // it fetches the related row when it is not yet in the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_term_visits", "visits");
            }
            set
            {
                // Null is ignored, and a non-null reference is attached with
                // InitializeRelatedReference, like the other Reference setters in this class.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_term_visits", "visits", value);
                }
            }
        }
    }
}
