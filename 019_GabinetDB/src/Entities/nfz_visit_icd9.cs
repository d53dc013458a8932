namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_visit_icd9")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_visit_icd9 : EntityObject
    {
        public static nfz_visit_icd9 Createnfz_visit_icd9(int id, string type, string code, int quantity, bool export, string name, bool active) { nfz_visit_icd9 o = new nfz_visit_icd9(); o.id = id; o.type = type; o.code = code; o.quantity = quantity; o.export = export; o.name = name; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string type { get { return _type; } set { ReportPropertyChanging("type"); _type = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("type"); } }
        private string _type;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string code { get { return _code; } set { ReportPropertyChanging("code"); _code = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("code"); } }
        private string _code;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int quantity { get { return _quantity; } set { ReportPropertyChanging("quantity"); _quantity = StructuralObject.SetValidValue(value); ReportPropertyChanged("quantity"); } }
        private int _quantity;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool export { get { return _export; } set { ReportPropertyChanging("export"); _export = StructuralObject.SetValidValue(value); ReportPropertyChanged("export"); } }
        private bool _export;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_icd9_visit_icd9", "visit_icd9")]
        public visit_icd9 visit_icd9 { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_icd9>("gabonetModel.FK_nfz_visit_icd9_visit_icd9", "visit_icd9").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_icd9>("gabonetModel.FK_nfz_visit_icd9_visit_icd9", "visit_icd9").Value = value; } }

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_icd9_nfz_visit", "nfz_visit")]
        public nfz_visit nfz_visit { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit>("gabonetModel.FK_nfz_visit_icd9_nfz_visit", "nfz_visit").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit>("gabonetModel.FK_nfz_visit_icd9_nfz_visit", "nfz_visit").Value = value; } }
        public EntityReference<nfz_visit> nfz_visitReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit>("gabonetModel.FK_nfz_visit_icd9_nfz_visit", "nfz_visit"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_visit>("gabonetModel.FK_nfz_visit_icd9_nfz_visit", "nfz_visit", value); } }
    }
}
