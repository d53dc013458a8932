using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GabinetDB
{
    [EdmEntityType(NamespaceName="gabonetModel", Name="patient_labs")]
    [Serializable]
    [DataContract(IsReference=true)]
    public class patient_labs : EntityObject
    {
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false), DataMemberAttribute(), GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public int patient_lab_id
        {
            get
            {
                return this._patient_lab_id;
            }
            set
            {
                if (_patient_lab_id == value) return;
                this.ReportPropertyChanging("patient_lab_id");
                this._patient_lab_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("patient_lab_id");
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private int _patient_lab_id;
        [EdmScalarProperty, DataMemberAttribute(), GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public System.Nullable<System.DateTime> resultdate
        {
            get
            {
                return this._resultdate;
            }
            set
            {
                this.ReportPropertyChanging("resultdate");
                this._resultdate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("resultdate");
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private System.Nullable<System.DateTime> _resultdate;
        [EdmScalarProperty, DataMemberAttribute(), GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public string result
        {
            get
            {
                return this._result;
            }
            set
            {
                this.ReportPropertyChanging("result");
                this._result = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("result");
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _result;
        [EdmScalarProperty, DataMemberAttribute(), GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public string resultnorm
        {
            get
            {
                return this._resultnorm;
            }
            set
            {
                this.ReportPropertyChanging("resultnorm");
                this._resultnorm = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("resultnorm");
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _resultnorm;
        [EdmScalarProperty(), GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0"), DataMemberAttribute()]
        public string resultunit
        {
            get
            {
                return this._resultunit;
            }
            set
            {
                this.ReportPropertyChanging("resultunit");
                this._resultunit = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("resultunit");
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _resultunit;
        [EdmScalarProperty, DataMemberAttribute(), GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public System.Nullable<double> resultfloat
        {
            get
            {
                return this._resultfloat;
            }
            set
            {
                this.ReportPropertyChanging("resultfloat");
                this._resultfloat = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("resultfloat");
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private System.Nullable<double> _resultfloat;
        [EdmScalarProperty(IsNullable=false), DataMemberAttribute(), GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public string staff_name
        {
            get
            {
                return this._staff_name;
            }
            set
            {
                this.ReportPropertyChanging("staff_name");
                this._staff_name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("staff_name");
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private string _staff_name;
        [EdmScalarProperty(IsNullable=false), DataMemberAttribute(), GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public bool active
        {
            get
            {
                return this._active;
            }
            set
            {
                this.ReportPropertyChanging("active");
                this._active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private bool _active;
        [EdmScalarProperty(IsNullable=false), DataMemberAttribute(), GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public byte[] timestamp
        {
            get
            {
                return StructuralObject.GetValidValue(this._timestamp);
            }
            set
            {
                this.ReportPropertyChanging("timestamp");
                this._timestamp = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("timestamp");
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private byte[] _timestamp;
        [EdmRelationshipNavigationProperty("gabonetModel", "FK_patient_labs_labs", "labs"), XmlIgnore, SoapIgnore(), DataMemberAttribute(), GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public labs labs
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<labs>("gabonetModel.FK_patient_labs_labs", "labs").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<labs>("gabonetModel.FK_patient_labs_labs", "labs").Value = value;
            }
        }
        [BrowsableAttribute(false), DataMemberAttribute(), GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<labs> labsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<labs>("gabonetModel.FK_patient_labs_labs", "labs");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<labs>("gabonetModel.FK_patient_labs_labs", "labs", value);
                }
            }
        }
        [EdmRelationshipNavigationProperty("gabonetModel", "FK_patient_labs_patients", "patients"), XmlIgnore, SoapIgnore(), DataMemberAttribute(), GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public patients patients
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_labs_patients", "patients").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_labs_patients", "patients").Value = value;
            }
        }
        [BrowsableAttribute(false), DataMemberAttribute(), GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<patients> patientsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_labs_patients", "patients");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.FK_patient_labs_patients", "patients", value);
                }
            }
        }
        [EdmRelationshipNavigationProperty("gabonetModel", "FK_patient_labs_staff", "staff"), XmlIgnore, SoapIgnore(), DataMemberAttribute(), GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public staff staff
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_labs_staff", "staff").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_labs_staff", "staff").Value = value;
            }
        }
        [BrowsableAttribute(false), DataMemberAttribute(), GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<staff> staffReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_labs_staff", "staff");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_patient_labs_staff", "staff", value);
                }
            }
        }
        [EdmRelationshipNavigationProperty("gabonetModel", "FK_patient_labs_labs1", "visits"), XmlIgnore, SoapIgnore(), DataMemberAttribute(), GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public visits visits
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_patient_labs_labs1", "visits").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_patient_labs_labs1", "visits").Value = value;
            }
        }
        [BrowsableAttribute(false), DataMemberAttribute(), GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<visits> visitsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_patient_labs_labs1", "visits");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_patient_labs_labs1", "visits", value);
                }
            }
        }
        [EdmRelationshipNavigationProperty("gabonetModel", "FK_patient_labs_visits", "visits"), XmlIgnore, SoapIgnore(), DataMemberAttribute(), GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public visits visits1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_patient_labs_visits", "visits").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_patient_labs_visits", "visits").Value = value;
            }
        }
        [BrowsableAttribute(false), DataMemberAttribute(), GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<visits> visits1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_patient_labs_visits", "visits");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_patient_labs_visits", "visits", value);
                }
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static patient_labs Createpatient_labs(int patient_lab_id, string staff_name, bool active, byte[] timestamp)
        {
            patient_labs patient_labs = new patient_labs();
            patient_labs.patient_lab_id = patient_lab_id;
            patient_labs.staff_name = staff_name;
            patient_labs.active = active;
            patient_labs.timestamp = timestamp;
            return patient_labs;
        }
    }
}
