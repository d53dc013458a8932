namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="institute_orders_data")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class institute_orders_data : EntityObject
    {
        public static institute_orders_data Createinstitute_orders_data(int id) { institute_orders_data o = new institute_orders_data(); o.id = id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute()]
        public bool? active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool? _active;

        [EdmScalarPropertyAttribute()]
        public string city { get { return _city; } set { ReportPropertyChanging("city"); _city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("city"); } }
        private string _city;

        [EdmScalarPropertyAttribute()]
        public string cityBill { get { return _cityBill; } set { ReportPropertyChanging("cityBill"); _cityBill = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("cityBill"); } }
        private string _cityBill;

        [EdmScalarPropertyAttribute()]
        public string flat { get { return _flat; } set { ReportPropertyChanging("flat"); _flat = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("flat"); } }
        private string _flat;

        [EdmScalarPropertyAttribute()]
        public string flatBill { get { return _flatBill; } set { ReportPropertyChanging("flatBill"); _flatBill = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("flatBill"); } }
        private string _flatBill;

        [EdmScalarPropertyAttribute()]
        public string house { get { return _house; } set { ReportPropertyChanging("house"); _house = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("house"); } }
        private string _house;

        [EdmScalarPropertyAttribute()]
        public string houseBill { get { return _houseBill; } set { ReportPropertyChanging("houseBill"); _houseBill = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("houseBill"); } }
        private string _houseBill;

        [EdmScalarPropertyAttribute()]
        public string mail { get { return _mail; } set { ReportPropertyChanging("mail"); _mail = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("mail"); } }
        private string _mail;

        [EdmScalarPropertyAttribute()]
        public string mailBill { get { return _mailBill; } set { ReportPropertyChanging("mailBill"); _mailBill = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("mailBill"); } }
        private string _mailBill;

        [EdmScalarPropertyAttribute()]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute()]
        public string nameBill { get { return _nameBill; } set { ReportPropertyChanging("nameBill"); _nameBill = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("nameBill"); } }
        private string _nameBill;

        [EdmScalarPropertyAttribute()]
        public string phone { get { return _phone; } set { ReportPropertyChanging("phone"); _phone = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("phone"); } }
        private string _phone;

        [EdmScalarPropertyAttribute()]
        public string phoneBill { get { return _phoneBill; } set { ReportPropertyChanging("phoneBill"); _phoneBill = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("phoneBill"); } }
        private string _phoneBill;

        [EdmScalarPropertyAttribute()]
        public string post { get { return _post; } set { ReportPropertyChanging("post"); _post = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("post"); } }
        private string _post;

        [EdmScalarPropertyAttribute()]
        public string postBill { get { return _postBill; } set { ReportPropertyChanging("postBill"); _postBill = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("postBill"); } }
        private string _postBill;

        [EdmScalarPropertyAttribute()]
        public string street { get { return _street; } set { ReportPropertyChanging("street"); _street = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("street"); } }
        private string _street;

        [EdmScalarPropertyAttribute()]
        public string streetBill { get { return _streetBill; } set { ReportPropertyChanging("streetBill"); _streetBill = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("streetBill"); } }
        private string _streetBill;

        [EdmScalarPropertyAttribute()]
        public string surname { get { return _surname; } set { ReportPropertyChanging("surname"); _surname = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("surname"); } }
        private string _surname;

        [EdmScalarPropertyAttribute()]
        public string surnameBill { get { return _surnameBill; } set { ReportPropertyChanging("surnameBill"); _surnameBill = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("surnameBill"); } }
        private string _surnameBill;

        [EdmScalarPropertyAttribute()]
        public bool? use_one { get { return _use_one; } set { ReportPropertyChanging("use_one"); _use_one = StructuralObject.SetValidValue(value); ReportPropertyChanged("use_one"); } }
        private bool? _use_one;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_institute_orders_data_institute_orders_data", "institute")]
        public institute institute { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_institute_orders_data_institute_orders_data", "institute").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_institute_orders_data_institute_orders_data", "institute").Value = value; } }
        public EntityReference<institute> instituteReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_institute_orders_data_institute_orders_data", "institute"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<institute>("gabonetModel.FK_institute_orders_data_institute_orders_data", "institute", value); } }
    }
}
