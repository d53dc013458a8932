namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="declaration_charge_category")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class declaration_charge_category : EntityObject
    {
        public static declaration_charge_category Createdeclaration_charge_category(int declaration_charge_category_id) { declaration_charge_category o = new declaration_charge_category(); o.declaration_charge_category_id = declaration_charge_category_id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int declaration_charge_category_id { get { return _declaration_charge_category_id; } set { if (_declaration_charge_category_id == value) return; ReportPropertyChanging("declaration_charge_category_id"); _declaration_charge_category_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("declaration_charge_category_id"); } }
        private int _declaration_charge_category_id;

    }
}
