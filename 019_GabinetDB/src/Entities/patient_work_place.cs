namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patient_work_place")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class patient_work_place : EntityObject
    {
        public static patient_work_place Createpatient_work_place(int id, bool active) { patient_work_place o = new patient_work_place(); o.id = id; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute()]
        public string employeer_pesel { get { return _employeer_pesel; } set { ReportPropertyChanging("employeer_pesel"); _employeer_pesel = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("employeer_pesel"); } }
        private string _employeer_pesel;

        [EdmScalarPropertyAttribute()]
        public string work_addres { get { return _work_addres; } set { ReportPropertyChanging("work_addres"); _work_addres = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("work_addres"); } }
        private string _work_addres;

        [EdmScalarPropertyAttribute()]
        public string work_nip { get { return _work_nip; } set { ReportPropertyChanging("work_nip"); _work_nip = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("work_nip"); } }
        private string _work_nip;

        [EdmScalarPropertyAttribute()]
        public string workplace { get { return _workplace; } set { ReportPropertyChanging("workplace"); _workplace = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("workplace"); } }
        private string _workplace;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_work_place_patients", "patients")]
        public patients patients { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_work_place_patients", "patients").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_work_place_patients", "patients").Value = value; } }
        public EntityReference<patients> patientsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_work_place_patients", "patients"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.FK_patient_work_place_patients", "patients", value); } }
    }
}
