namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="recomendation_card_page")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class recomendation_card_page : EntityObject
    {
        public static recomendation_card_page Createrecomendation_card_page(int id, bool active, int page_type) { recomendation_card_page o = new recomendation_card_page(); o.id = id; o.active = active; o.page_type = page_type; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute()]
        public byte[] image { get { return _image; } set { ReportPropertyChanging("image"); _image = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("image"); } }
        private byte[] _image;

        [EdmScalarPropertyAttribute()]
        public string page_index { get { return _page_index; } set { ReportPropertyChanging("page_index"); _page_index = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("page_index"); } }
        private string _page_index;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int page_type { get { return _page_type; } set { ReportPropertyChanging("page_type"); _page_type = StructuralObject.SetValidValue(value); ReportPropertyChanged("page_type"); } }
        private int _page_type;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_recomendation_card_page_recomendation_card", "recomendation_card")]
        public recomendation_card recomendation_card { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<recomendation_card>("gabonetModel.FK_recomendation_card_page_recomendation_card", "recomendation_card").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<recomendation_card>("gabonetModel.FK_recomendation_card_page_recomendation_card", "recomendation_card").Value = value; } }
        public EntityReference<recomendation_card> recomendation_cardReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<recomendation_card>("gabonetModel.FK_recomendation_card_page_recomendation_card", "recomendation_card"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<recomendation_card>("gabonetModel.FK_recomendation_card_page_recomendation_card", "recomendation_card", value); } }
    }
}
