namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="commons")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class commons : EntityObject
    {
        public static commons Createcommons(int id) { commons o = new commons(); o.id = id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute()]
        public string code { get { return _code; } set { ReportPropertyChanging("code"); _code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("code"); } }
        private string _code;

        [EdmScalarPropertyAttribute()]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_commons_counties", "counties")]
        public counties counties { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<counties>("gabonetModel.fk_commons_counties", "counties").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<counties>("gabonetModel.fk_commons_counties", "counties").Value = value; } }
        public EntityReference<counties> countiesReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<counties>("gabonetModel.fk_commons_counties", "counties"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<counties>("gabonetModel.fk_commons_counties", "counties", value); } }
    }
}
