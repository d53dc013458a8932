namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patient_ewus_check")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class patient_ewus_check : EntityObject
    {
        public static patient_ewus_check Createpatient_ewus_check(int id, int result, bool exists_in_cwu, DateTime operation_date, bool insured, string request_id) { patient_ewus_check o = new patient_ewus_check(); o.id = id; o.result = result; o.exists_in_cwu = exists_in_cwu; o.operation_date = operation_date; o.insured = insured; o.request_id = request_id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int result { get { return _result; } set { ReportPropertyChanging("result"); _result = StructuralObject.SetValidValue(value); ReportPropertyChanged("result"); } }
        private int _result;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool exists_in_cwu { get { return _exists_in_cwu; } set { ReportPropertyChanging("exists_in_cwu"); _exists_in_cwu = StructuralObject.SetValidValue(value); ReportPropertyChanged("exists_in_cwu"); } }
        private bool _exists_in_cwu;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime operation_date { get { return _operation_date; } set { ReportPropertyChanging("operation_date"); _operation_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("operation_date"); } }
        private DateTime _operation_date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool insured { get { return _insured; } set { ReportPropertyChanging("insured"); _insured = StructuralObject.SetValidValue(value); ReportPropertyChanged("insured"); } }
        private bool _insured;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string request_id { get { return _request_id; } set { ReportPropertyChanging("request_id"); _request_id = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("request_id"); } }
        private string _request_id;

        [EdmScalarPropertyAttribute()]
        public string add_ent { get { return _add_ent; } set { ReportPropertyChanging("add_ent"); _add_ent = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("add_ent"); } }
        private string _add_ent;

        [EdmScalarPropertyAttribute()]
        public DateTime? insered_date { get { return _insered_date; } set { ReportPropertyChanging("insered_date"); _insered_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("insered_date"); } }
        private DateTime? _insered_date;

        [EdmScalarPropertyAttribute()]
        public string login_request { get { return _login_request; } set { ReportPropertyChanging("login_request"); _login_request = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("login_request"); } }
        private string _login_request;

        [EdmScalarPropertyAttribute()]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute()]
        public string pesel { get { return _pesel; } set { ReportPropertyChanging("pesel"); _pesel = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pesel"); } }
        private string _pesel;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool pesel_canceled { get { return _pesel_canceled; } set { ReportPropertyChanging("pesel_canceled"); _pesel_canceled = StructuralObject.SetValidValue(value); ReportPropertyChanged("pesel_canceled"); } }
        private bool _pesel_canceled;

        [EdmScalarPropertyAttribute()]
        public string surname { get { return _surname; } set { ReportPropertyChanging("surname"); _surname = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("surname"); } }
        private string _surname;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_ewus_check_file", "file")]
        public @file file { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_patient_ewus_check_file", "file").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_patient_ewus_check_file", "file").Value = value; } }
        public EntityReference<@file> fileReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_patient_ewus_check_file", "file"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<@file>("gabonetModel.FK_patient_ewus_check_file", "file", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_ewus_check_patients", "patients")]
        public patients patients { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_ewus_check_patients", "patients").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_ewus_check_patients", "patients").Value = value; } }
        public EntityReference<patients> patientsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_ewus_check_patients", "patients"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.FK_patient_ewus_check_patients", "patients", value); } }
    }
}
