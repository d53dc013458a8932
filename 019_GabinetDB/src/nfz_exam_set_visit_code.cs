/*
 * Maps a row of nfz_exam_set_visit_code onto an EntityObject. Each instance pairs one nfz_exam_set
 * with one visit_exam_code and carries its own key and an active flag, so a set reaches many codes
 * through these rows. Scalar setters report to the change tracker around each field write. The two
 * navigation properties resolve their targets through the RelationshipManager by relationship
 * name.
 */
namespace GabinetDB
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_exam_set_visit_code")]
    public partial class nfz_exam_set_visit_code : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new nfz_exam_set_visit_code object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="active">Initial value of the active property.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static nfz_exam_set_visit_code Createnfz_exam_set_visit_code(int id, bool active)
        {
            // Only the key and active are filled in; both links start empty and stay null until
            // nfz_exam_set and visit_exam_code, or their Reference properties, are assigned.
            nfz_exam_set_visit_code nfz_exam_set_visit_code = new nfz_exam_set_visit_code();
            nfz_exam_set_visit_code.id = id;
            nfz_exam_set_visit_code.active = active;
            return nfz_exam_set_visit_code;
        }
        #region Primitive Properties
    
        /// <summary>
        /// id is the entity key, so it identifies this row among the nfz_exam_set_visit_code
        /// entities tracked by one context.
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
                // Re-assigning the same key skips both hooks and both reports.
                // Createnfz_exam_set_visit_code(0, true) therefore raises no id notification at
                // all, since a new object's _id already holds 0, while active still notifies.
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private int _id;
        /// <summary>
        /// With no implementing body elsewhere these hooks and their calls vanish, per C#
        /// partial-method rules; an implementation of OnidChanging sees the new key before _id is
        /// overwritten.
        /// </summary>
        partial void OnidChanging(int value);
        partial void OnidChanged();
    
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
                // No equality test guards this setter, so assigning true to a row that is already
                // active still raises OnactiveChanging, both reports and OnactiveChanged.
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

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_exam_set_visit_code_nfz_exam_set", "nfz_exam_set")]
        public GabinetDB.nfz_exam_set nfz_exam_set
        {
            get
            {
                // Reads the owning set through the same relationship the set exposes as its
                // nfz_exam_set_visit_code collection. Assigning a set here moves this row out of
                // the old set's collection and into the new one's when both are tracked by the
                // same context.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.nfz_exam_set>("gabonetModel.FK_nfz_exam_set_visit_code_nfz_exam_set", "nfz_exam_set").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.nfz_exam_set>("gabonetModel.FK_nfz_exam_set_visit_code_nfz_exam_set", "nfz_exam_set").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Data.Objects.DataClasses.EntityReference<GabinetDB.nfz_exam_set> nfz_exam_setReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.nfz_exam_set>("gabonetModel.FK_nfz_exam_set_visit_code_nfz_exam_set", "nfz_exam_set");
            }
            set
            {
                // A null value is ignored, so this setter can attach an existing EntityReference
                // but cannot clear the link; clear it through nfz_exam_set instead.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.nfz_exam_set>("gabonetModel.FK_nfz_exam_set_visit_code_nfz_exam_set", "nfz_exam_set", value);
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
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_exam_set_visit_code_visit_exam_code", "visit_exam_code")]
        public GabinetDB.visit_exam_code visit_exam_code
        {
            get
            {
                // Returns the linked visit_exam_code on
                // FK_nfz_exam_set_visit_code_visit_exam_code, or null when none is linked;
                // assigning null through the setter removes the link.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.visit_exam_code>("gabonetModel.FK_nfz_exam_set_visit_code_visit_exam_code", "visit_exam_code").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.visit_exam_code>("gabonetModel.FK_nfz_exam_set_visit_code_visit_exam_code", "visit_exam_code").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Data.Objects.DataClasses.EntityReference<GabinetDB.visit_exam_code> visit_exam_codeReference
        {
            get
            {
                // Callers can use the returned reference to Load the code on demand or to read its
                // EntityKey without fetching the entity itself.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.visit_exam_code>("gabonetModel.FK_nfz_exam_set_visit_code_visit_exam_code", "visit_exam_code");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.visit_exam_code>("gabonetModel.FK_nfz_exam_set_visit_code_visit_exam_code", "visit_exam_code", value);
                }
            }
        }

        #endregion
    }
}
