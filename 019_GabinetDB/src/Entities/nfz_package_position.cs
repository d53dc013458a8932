namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_package_position")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_package_position : EntityObject
    {
        public static nfz_package_position Createnfz_package_position(int id, decimal weight, decimal weight_base, decimal rate) { nfz_package_position o = new nfz_package_position(); o.id = id; o.weight = weight; o.weight_base = weight_base; o.rate = rate; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal weight { get { return _weight; } set { ReportPropertyChanging("weight"); _weight = StructuralObject.SetValidValue(value); ReportPropertyChanged("weight"); } }
        private decimal _weight;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal weight_base { get { return _weight_base; } set { ReportPropertyChanging("weight_base"); _weight_base = StructuralObject.SetValidValue(value); ReportPropertyChanged("weight_base"); } }
        private decimal _weight_base;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal rate { get { return _rate; } set { ReportPropertyChanging("rate"); _rate = StructuralObject.SetValidValue(value); ReportPropertyChanged("rate"); } }
        private decimal _rate;

        [EdmScalarPropertyAttribute()]
        public string fruition_mode { get { return _fruition_mode; } set { ReportPropertyChanging("fruition_mode"); _fruition_mode = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("fruition_mode"); } }
        private string _fruition_mode;

        [EdmScalarPropertyAttribute()]
        public string month_schema { get { return _month_schema; } set { ReportPropertyChanging("month_schema"); _month_schema = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("month_schema"); } }
        private string _month_schema;

        [EdmScalarPropertyAttribute()]
        public string quantity_schema { get { return _quantity_schema; } set { ReportPropertyChanging("quantity_schema"); _quantity_schema = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("quantity_schema"); } }
        private string _quantity_schema;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_package_position_nfz_package", "nfz_packages")]
        public nfz_packages nfz_packages { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_packages>("gabonetModel.FK_nfz_package_position_nfz_package", "nfz_packages").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_packages>("gabonetModel.FK_nfz_package_position_nfz_package", "nfz_packages").Value = value; } }
        public EntityReference<nfz_packages> nfz_packagesReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_packages>("gabonetModel.FK_nfz_package_position_nfz_package", "nfz_packages"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_packages>("gabonetModel.FK_nfz_package_position_nfz_package", "nfz_packages", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_package_position_nfz_product_unit", "nfz_product_unit")]
        public nfz_product_unit nfz_product_unit { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_product_unit>("gabonetModel.FK_nfz_package_position_nfz_product_unit", "nfz_product_unit").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_product_unit>("gabonetModel.FK_nfz_package_position_nfz_product_unit", "nfz_product_unit").Value = value; } }
        public EntityReference<nfz_product_unit> nfz_product_unitReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_product_unit>("gabonetModel.FK_nfz_package_position_nfz_product_unit", "nfz_product_unit"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_product_unit>("gabonetModel.FK_nfz_package_position_nfz_product_unit", "nfz_product_unit", value); } }
    }
}
