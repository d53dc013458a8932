namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_message")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_message : EntityObject
    {
        public static nfz_message Createnfz_message(int id, int custom_id, DateTime gen_date, int version) { nfz_message o = new nfz_message(); o.id = id; o.custom_id = custom_id; o.gen_date = gen_date; o.version = version; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int custom_id { get { return _custom_id; } set { ReportPropertyChanging("custom_id"); _custom_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("custom_id"); } }
        private int _custom_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime gen_date { get { return _gen_date; } set { ReportPropertyChanging("gen_date"); _gen_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("gen_date"); } }
        private DateTime _gen_date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int version { get { return _version; } set { ReportPropertyChanging("version"); _version = StructuralObject.SetValidValue(value); ReportPropertyChanged("version"); } }
        private int _version;

        [EdmScalarPropertyAttribute()]
        public DateTime? input_date { get { return _input_date; } set { ReportPropertyChanging("input_date"); _input_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("input_date"); } }
        private DateTime? _input_date;

        [EdmScalarPropertyAttribute()]
        public int? input_id { get { return _input_id; } set { ReportPropertyChanging("input_id"); _input_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("input_id"); } }
        private int? _input_id;

        [EdmScalarPropertyAttribute()]
        public int? month { get { return _month; } set { ReportPropertyChanging("month"); _month = StructuralObject.SetValidValue(value); ReportPropertyChanged("month"); } }
        private int? _month;

        [EdmScalarPropertyAttribute()]
        public int? year { get { return _year; } set { ReportPropertyChanging("year"); _year = StructuralObject.SetValidValue(value); ReportPropertyChanged("year"); } }
        private int? _year;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_message_file", "file")]
        public @file file { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_nfz_message_file", "file").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_nfz_message_file", "file").Value = value; } }
        public EntityReference<@file> fileReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_nfz_message_file", "file"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<@file>("gabonetModel.FK_nfz_message_file", "file", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_message_institute", "institute")]
        public institute institute { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_nfz_message_institute", "institute").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_nfz_message_institute", "institute").Value = value; } }
        public EntityReference<institute> instituteReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_nfz_message_institute", "institute"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<institute>("gabonetModel.FK_nfz_message_institute", "institute", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_message_message_status", "message_status")]
        public message_status message_status { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<message_status>("gabonetModel.FK_nfz_message_message_status", "message_status").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<message_status>("gabonetModel.FK_nfz_message_message_status", "message_status").Value = value; } }
        public EntityReference<message_status> message_statusReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<message_status>("gabonetModel.FK_nfz_message_message_status", "message_status"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<message_status>("gabonetModel.FK_nfz_message_message_status", "message_status", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_message_msg_type", "msg_type")]
        public msg_type msg_type { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<msg_type>("gabonetModel.FK_nfz_message_msg_type", "msg_type").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<msg_type>("gabonetModel.FK_nfz_message_msg_type", "msg_type").Value = value; } }
        public EntityReference<msg_type> msg_typeReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<msg_type>("gabonetModel.FK_nfz_message_msg_type", "msg_type"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<msg_type>("gabonetModel.FK_nfz_message_msg_type", "msg_type", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_message_nfz_contract", "nfz_contract")]
        public nfz_contract nfz_contract { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract>("gabonetModel.FK_nfz_message_nfz_contract", "nfz_contract").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract>("gabonetModel.FK_nfz_message_nfz_contract", "nfz_contract").Value = value; } }
        public EntityReference<nfz_contract> nfz_contractReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract>("gabonetModel.FK_nfz_message_nfz_contract", "nfz_contract"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract>("gabonetModel.FK_nfz_message_nfz_contract", "nfz_contract", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declarations_set_message_nfz_message", "nfz_declarations_set_message")]
        public EntityCollection<nfz_declarations_set_message> nfz_declarations_set_message { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_declarations_set_message>("gabonetModel.FK_nfz_declarations_set_message_nfz_message", "nfz_declarations_set_message"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_declarations_set_message>("gabonetModel.FK_nfz_declarations_set_message_nfz_message", "nfz_declarations_set_message", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_message_nfz_message2", "nfz_message1")]
        public nfz_message nfz_message2 { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_message_nfz_message2", "nfz_message1").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_message_nfz_message2", "nfz_message1").Value = value; } }
        public EntityReference<nfz_message> nfz_message2Reference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_message_nfz_message2", "nfz_message1"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_message>("gabonetModel.FK_nfz_message_nfz_message2", "nfz_message1", value); } }
    }
}
