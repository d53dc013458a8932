namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_declarations_settlement")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_declarations_settlement : EntityObject
    {
        public static nfz_declarations_settlement Createnfz_declarations_settlement(int id, int year, int month, bool active) { nfz_declarations_settlement o = new nfz_declarations_settlement(); o.id = id; o.year = year; o.month = month; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int year { get { return _year; } set { ReportPropertyChanging("year"); _year = StructuralObject.SetValidValue(value); ReportPropertyChanged("year"); } }
        private int _year;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int month { get { return _month; } set { ReportPropertyChanging("month"); _month = StructuralObject.SetValidValue(value); ReportPropertyChanged("month"); } }
        private int _month;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute()]
        public string annex_code { get { return _annex_code; } set { ReportPropertyChanging("annex_code"); _annex_code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("annex_code"); } }
        private string _annex_code;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declarations_settlement_nfz_message", "nfz_message")]
        public nfz_message nfz_message { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_declarations_settlement_nfz_message", "nfz_message").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_declarations_settlement_nfz_message", "nfz_message").Value = value; } }
        public EntityReference<nfz_message> nfz_messageReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_declarations_settlement_nfz_message", "nfz_message"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_message>("gabonetModel.FK_nfz_declarations_settlement_nfz_message", "nfz_message", value); } }
    }
}
