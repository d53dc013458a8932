namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_contract_input")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_contract_input : EntityObject
    {
        public static nfz_contract_input Createnfz_contract_input(int id, decimal number_gen, DateTime datetime_gen, short year) { nfz_contract_input o = new nfz_contract_input(); o.id = id; o.number_gen = number_gen; o.datetime_gen = datetime_gen; o.year = year; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal number_gen { get { return _number_gen; } set { ReportPropertyChanging("number_gen"); _number_gen = StructuralObject.SetValidValue(value); ReportPropertyChanged("number_gen"); } }
        private decimal _number_gen;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime datetime_gen { get { return _datetime_gen; } set { ReportPropertyChanging("datetime_gen"); _datetime_gen = StructuralObject.SetValidValue(value); ReportPropertyChanged("datetime_gen"); } }
        private DateTime _datetime_gen;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public short year { get { return _year; } set { ReportPropertyChanging("year"); _year = StructuralObject.SetValidValue(value); ReportPropertyChanged("year"); } }
        private short _year;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_input_file", "file")]
        public @file file { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_nfz_contract_input_file", "file").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_nfz_contract_input_file", "file").Value = value; } }
        public EntityReference<@file> fileReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_nfz_contract_input_file", "file"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<@file>("gabonetModel.FK_nfz_contract_input_file", "file", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_input_payers", "payers")]
        public payers payers { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<payers>("gabonetModel.FK_nfz_contract_input_payers", "payers").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<payers>("gabonetModel.FK_nfz_contract_input_payers", "payers").Value = value; } }
        public EntityReference<payers> payersReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<payers>("gabonetModel.FK_nfz_contract_input_payers", "payers"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<payers>("gabonetModel.FK_nfz_contract_input_payers", "payers", value); } }
    }
}
