namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="recomendation_card")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class recomendation_card : EntityObject
    {
        public static recomendation_card Createrecomendation_card(int recomendation_card_id) { recomendation_card o = new recomendation_card(); o.recomendation_card_id = recomendation_card_id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int recomendation_card_id { get { return _recomendation_card_id; } set { if (_recomendation_card_id == value) return; ReportPropertyChanging("recomendation_card_id"); _recomendation_card_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("recomendation_card_id"); } }
        private int _recomendation_card_id;

    }
}
