namespace GabinetDB
{
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="online_admin_institute")]
    [System.Serializable()]
    public class online_admin_institute : global::System.Data.Objects.DataClasses.EntityObject
    {
    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private int _id;

    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _online_admin;

    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private bool _active;

        /// <summary>
        /// Create a new online_admin_institute object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="online_admin">Initial value of the online_admin property.</param>
        /// <param name="active">Initial value of the active property.</param>
    	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static online_admin_institute Createonline_admin_institute(int id, string online_admin, bool active)
        {
            global::GabinetDB.online_admin_institute online_admin_institute = new online_admin_institute();
            online_admin_institute.id = id;
            online_admin_institute.online_admin = online_admin;
            online_admin_institute.active = active;
            return online_admin_institute;
        }

        #region Primitive Properties
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id == value) return;
                this.ReportPropertyChanging("id");
                _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string online_admin
        {
            get
            {
                return _online_admin;
            }
            set
            {
                this.ReportPropertyChanging("online_admin");
                _online_admin = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("online_admin");
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool active
        {
            get
            {
                return _active;
            }
            set
            {
                this.ReportPropertyChanging("active");
                _active = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
            }
        }
    
        #endregion

    
        #region Navigation Properties
    
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_online_admin_institute_institute", "institute")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::GabinetDB.institute institute
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.institute>("gabonetModel.FK_online_admin_institute_institute", "institute").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.institute>("gabonetModel.FK_online_admin_institute_institute", "institute").Value = value;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::GabinetDB.institute> instituteReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.institute>("gabonetModel.FK_online_admin_institute_institute", "institute");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::GabinetDB.institute>("gabonetModel.FK_online_admin_institute_institute", "institute", value);
                }
            }
        }

        #endregion

    }
}
