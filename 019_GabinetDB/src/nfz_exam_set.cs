/*
 * Maps one row of the nfz_exam_set table in the gabonetModel entity model onto an Entity Framework
 * EntityObject, so an object context can track and persist it. Scalar properties keep their values
 * in private fields. Each assignment runs, in order, through the partial Changing hook,
 * ReportPropertyChanging, the field write, ReportPropertyChanged and the partial Changed hook, so
 * the change tracker sees both the old and the new value. Navigation properties hold no fields of
 * their own: each asks the RelationshipManager for one end of a named relationship. Those
 * relationships link a set to one patient, to two separately named messages and to many visit
 * codes.
 */
using System;

namespace GabinetDB
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_exam_set")]
    public partial class nfz_exam_set : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new nfz_exam_set object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="version">Initial value of the version property.</param>
        /// <param name="status">Initial value of the status property.</param>
        /// <param name="active">Initial value of the active property.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static nfz_exam_set Createnfz_exam_set(int id, int version, int status, bool active)
        {
            // Builds an entity that no context knows yet and fills only the four non-nullable
            // scalars; number, gen_date and every related entity stay null until assigned. The
            // values go through the property setters, so the hooks and notifications fire here
            // too, except for id when it is 0: a new object's _id already holds 0, so
            // Createnfz_exam_set(0, 1, 2, true) skips the id setter's body entirely.
            nfz_exam_set nfz_exam_set = new nfz_exam_set();
            nfz_exam_set.id = id;
            nfz_exam_set.version = version;
            nfz_exam_set.status = status;
            nfz_exam_set.active = active;
            return nfz_exam_set;
        }
        #region Primitive Properties
    
        /// <summary>
        /// id is the entity key, so within one context it identifies the tracked object and has to
        /// be unique among the loaded nfz_exam_set entities.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                // Only this setter compares before writing, so re-assigning the current key
                // returns at once, with no hook call and no change report. The other scalar
                // setters here have no such test: setting status to 3 when it already holds 3
                // still raises both hooks and both reports.
                if (_id == value) return;
                OnidChanging(value);
                ReportPropertyChanging("id");
                // The write sits between the two reports, so the tracker reads the old value
                // before it is overwritten and the new one after it is stored.
                _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
                OnidChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private int _id;
        /// <summary>
        /// In C#, a partial method with no implementing body is dropped together with every call to
        /// it. Another part of this partial class can implement these hooks: OnidChanging sees the
        /// incoming value before the field changes, and OnidChanged runs after the new value is
        /// stored and reported.
        /// </summary>
        partial void OnidChanging(int value);
        partial void OnidChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public int version
        {
            get
            {
                return _version;
            }
            set
            {
                OnversionChanging(value);
                ReportPropertyChanging("version");
                _version = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("version");
                OnversionChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private int _version;
        partial void OnversionChanging(int value);
        partial void OnversionChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public int status
        {
            get
            {
                return _status;
            }
            set
            {
                OnstatusChanging(value);
                ReportPropertyChanging("status");
                _status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("status");
                OnstatusChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private int _status;
        partial void OnstatusChanging(int value);
        partial void OnstatusChanged();
    
        /// <summary>
        /// number is the only nullable integer in this entity, and the factory never sets it, so a
        /// freshly created set reads number == null until a value is assigned.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public Nullable<int> number
        {
            get
            {
                return _number;
            }
            set
            {
                OnnumberChanging(value);
                ReportPropertyChanging("number");
                _number = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("number");
                OnnumberChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Nullable<int> _number;
        partial void OnnumberChanging(Nullable<int> value);
        partial void OnnumberChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public bool active
        {
            get
            {
                return _active;
            }
            set
            {
                OnactiveChanging(value);
                ReportPropertyChanging("active");
                _active = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("active");
                OnactiveChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private bool _active;
        partial void OnactiveChanging(bool value);
        partial void OnactiveChanged();
    
        /// <summary>
        /// gen_date is nullable and is not set by the factory either, so code reading it has to
        /// handle a missing date.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public Nullable<global::System.DateTime> gen_date
        {
            get
            {
                return _gen_date;
            }
            set
            {
                Ongen_dateChanging(value);
                ReportPropertyChanging("gen_date");
                _gen_date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("gen_date");
                Ongen_dateChanged();
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Nullable<global::System.DateTime> _gen_date;
        partial void Ongen_dateChanging(Nullable<global::System.DateTime> value);
        partial void Ongen_dateChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from walking into the related
        /// entity. DataMember keeps it in data-contract serialization, where IsReference=true on
        /// the class lets a cycle such as set → visit code → set be written once and then
        /// referenced.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_exam_set_nfz_message", "nfz_message")]
        public GabinetDB.nfz_message nfz_message
        {
            get
            {
                // Returns the Value of the EntityReference for FK_nfz_exam_set_nfz_message, or
                // null when no message is linked. Whether an unloaded message is fetched on access
                // depends on the context's lazy-loading option.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.nfz_message>("gabonetModel.FK_nfz_exam_set_nfz_message", "nfz_message").Value;
            }
            // Writing Value re-points the link inside the context, and assigning null here clears
            // it, unlike the nfz_messageReference setter below, which ignores null.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.nfz_message>("gabonetModel.FK_nfz_exam_set_nfz_message", "nfz_message").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Data.Objects.DataClasses.EntityReference<GabinetDB.nfz_message> nfz_messageReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.nfz_message>("gabonetModel.FK_nfz_exam_set_nfz_message", "nfz_message");
            }
            set
            {
                // A null assignment is silently ignored, so this setter can replace the reference
                // object but never clear it. InitializeRelatedReference attaches an existing
                // EntityReference to this entity, which is what a data-contract deserializer does
                // when it sets this DataMember while rebuilding the graph.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.nfz_message>("gabonetModel.FK_nfz_exam_set_nfz_message", "nfz_message", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_exam_set_patients", "patients")]
        public GabinetDB.patients patient
        {
            // Follows the same pattern on FK_nfz_exam_set_patients. The property is named patient
            // while the role and entity type are patients, so renaming the property must leave the
            // "patients" role string in the call untouched.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.patients>("gabonetModel.FK_nfz_exam_set_patients", "patients").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.patients>("gabonetModel.FK_nfz_exam_set_patients", "patients").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Data.Objects.DataClasses.EntityReference<GabinetDB.patients> patientReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.patients>("gabonetModel.FK_nfz_exam_set_patients", "patients");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.patients>("gabonetModel.FK_nfz_exam_set_patients", "patients", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_exam_set_visit_code_nfz_exam_set", "nfz_exam_set_visit_code")]
        public global::System.Data.Objects.DataClasses.EntityCollection<GabinetDB.nfz_exam_set_visit_code> nfz_exam_set_visit_code
        {
            get
            {
                // Returns the live EntityCollection for the many side of
                // FK_nfz_exam_set_visit_code_nfz_exam_set. Adding or removing items sets or clears
                // each visit code's nfz_exam_set reference, because both properties navigate the
                // same relationship.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GabinetDB.nfz_exam_set_visit_code>("gabonetModel.FK_nfz_exam_set_visit_code_nfz_exam_set", "nfz_exam_set_visit_code");
            }
            set
            {
                // A null collection is ignored as well, and the getter hands back the same managed
                // collection, so callers add to it rather than assigning a new one.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GabinetDB.nfz_exam_set_visit_code>("gabonetModel.FK_nfz_exam_set_visit_code_nfz_exam_set", "nfz_exam_set_visit_code", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_exam_set_nfz_messageConfirm", "nfz_message")]
        public GabinetDB.nfz_message nfz_message1
        {
            // nfz_message1 uses a second relationship to the same entity type,
            // FK_nfz_exam_set_nfz_messageConfirm, so a set can point to two different messages or
            // to the same one twice. Both ends use the role name nfz_message, so only the
            // relationship name string tells the two links apart.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.nfz_message>("gabonetModel.FK_nfz_exam_set_nfz_messageConfirm", "nfz_message").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.nfz_message>("gabonetModel.FK_nfz_exam_set_nfz_messageConfirm", "nfz_message").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Data.Objects.DataClasses.EntityReference<GabinetDB.nfz_message> nfz_message1Reference
        {
            get
            {
                // Callers can use this EntityReference to Load the confirming message explicitly
                // or to read its EntityKey without touching Value, which nfz_message1 above reads
                // and writes.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.nfz_message>("gabonetModel.FK_nfz_exam_set_nfz_messageConfirm", "nfz_message");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.nfz_message>("gabonetModel.FK_nfz_exam_set_nfz_messageConfirm", "nfz_message", value);
                }
            }
        }

        #endregion
    }
}
