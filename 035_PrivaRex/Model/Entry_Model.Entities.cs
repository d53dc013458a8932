namespace PrivaRex
{
    #region Encje
    /// <summary>
    /// Obiekt reprezentujący encję gabonetModel.NFZ_UmowaPlan
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="NFZ_UmowaPlan")]
    public partial class NFZ_UmowaPlan : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Proste właściwości

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                this.ReportPropertyChanging("ID");
                this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID");
            }
        }
        private global::System.Int32 _ID;

        #endregion
    }
    /// <summary>
    /// Obiekt reprezentujący encję gabonetModel.NFZ_Pakiet
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="NFZ_Pakiet")]
    public partial class NFZ_Pakiet : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Proste właściwości

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                this.ReportPropertyChanging("id");
                this._id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        private global::System.Int32 _id;

        #endregion
    }
    /// <summary>
    /// Obiekt reprezentujący encję gabonetModel.NFZ_Swiadczeniodawca
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="NFZ_Swiadczeniodawca")]
    public partial class NFZ_Swiadczeniodawca : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Proste właściwości

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                this.ReportPropertyChanging("ID");
                this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID");
            }
        }
        private global::System.Int32 _ID;

        #endregion
    }
    /// <summary>
    /// Obiekt reprezentujący encję gabonetModel.NFZ_UmowaPozListy
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="NFZ_UmowaPozListy")]
    public partial class NFZ_UmowaPozListy : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Proste właściwości

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                this.ReportPropertyChanging("id");
                this._id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        private global::System.Int32 _id;

        #endregion
    }
    /// <summary>
    /// Obiekt reprezentujący encję gabonetModel.file
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="file")]
    public partial class @file : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Proste właściwości

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 file_id
        {
            get
            {
                return _file_id;
            }
            set
            {
                this.ReportPropertyChanging("file_id");
                this._file_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("file_id");
            }
        }
        private global::System.Int32 _file_id;

        #endregion
    }
    #endregion
}
