namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="newsletter_item")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class newsletter_item : EntityObject
    {
        public static newsletter_item Createnewsletter_item(int id) { newsletter_item o = new newsletter_item(); o.id = id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

    }
}
