namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_declarations_set_message")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_declarations_set_message : EntityObject
    {
        public static nfz_declarations_set_message Createnfz_declarations_set_message(int id, int message_id) { nfz_declarations_set_message o = new nfz_declarations_set_message(); o.id = id; o.message_id = message_id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int message_id { get { return _message_id; } set { ReportPropertyChanging("message_id"); _message_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("message_id"); } }
        private int _message_id;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declarations_set_message_declarationtypes", "declarationtypes")]
        public declarationtypes declarationtypes { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<declarationtypes>("gabonetModel.FK_nfz_declarations_set_message_declarationtypes", "declarationtypes").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<declarationtypes>("gabonetModel.FK_nfz_declarations_set_message_declarationtypes", "declarationtypes").Value = value; } }
        public EntityReference<declarationtypes> declarationtypesReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<declarationtypes>("gabonetModel.FK_nfz_declarations_set_message_declarationtypes", "declarationtypes"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<declarationtypes>("gabonetModel.FK_nfz_declarations_set_message_declarationtypes", "declarationtypes", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declarations_set_message_nfz_message", "nfz_message")]
        public nfz_message nfz_message { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_declarations_set_message_nfz_message", "nfz_message").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_declarations_set_message_nfz_message", "nfz_message").Value = value; } }
        public EntityReference<nfz_message> nfz_messageReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_declarations_set_message_nfz_message", "nfz_message"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_message>("gabonetModel.FK_nfz_declarations_set_message_nfz_message", "nfz_message", value); } }
    }
}
