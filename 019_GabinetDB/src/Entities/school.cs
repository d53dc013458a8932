namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="school")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class school : EntityObject
    {
        public static school Createschool(int id, bool active) { school o = new school(); o.id = id; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute()]
        public string city { get { return _city; } set { ReportPropertyChanging("city"); _city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("city"); } }
        private string _city;

        [EdmScalarPropertyAttribute()]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute()]
        public string regon { get { return _regon; } set { ReportPropertyChanging("regon"); _regon = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("regon"); } }
        private string _regon;

        [EdmScalarPropertyAttribute()]
        public string street { get { return _street; } set { ReportPropertyChanging("street"); _street = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("street"); } }
        private string _street;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_school_school_type", "school_type")]
        public school_type school_type { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_type>("gabonetModel.FK_school_school_type", "school_type").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_type>("gabonetModel.FK_school_school_type", "school_type").Value = value; } }
        public EntityReference<school_type> school_typeReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_type>("gabonetModel.FK_school_school_type", "school_type"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<school_type>("gabonetModel.FK_school_school_type", "school_type", value); } }
    }
}
