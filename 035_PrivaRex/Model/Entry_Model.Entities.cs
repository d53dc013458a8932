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
        #region Metoda fabryczna
        /// <summary>
        /// Utwórz nowy obiekt NFZ_UmowaPlan.
        /// </summary>
        /// <param name="id">Wartość początkowa właściwości ID.</param>
        public static NFZ_UmowaPlan CreateNFZ_UmowaPlan(global::System.Int32 id)
        {
            NFZ_UmowaPlan nFZ_UmowaPlan = new NFZ_UmowaPlan();
            nFZ_UmowaPlan.ID = id;
            return nFZ_UmowaPlan;
        }
        #endregion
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
        #region Metoda fabryczna
        /// <summary>
        /// Utwórz nowy obiekt NFZ_Pakiet.
        /// </summary>
        /// <param name="id">Wartość początkowa właściwości id.</param>
        public static NFZ_Pakiet CreateNFZ_Pakiet(global::System.Int32 id)
        {
            NFZ_Pakiet nFZ_Pakiet = new NFZ_Pakiet();
            nFZ_Pakiet.id = id;
            return nFZ_Pakiet;
        }
        #endregion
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
        #region Metoda fabryczna
        /// <summary>
        /// Utwórz nowy obiekt NFZ_Swiadczeniodawca.
        /// </summary>
        /// <param name="id">Wartość początkowa właściwości ID.</param>
        public static NFZ_Swiadczeniodawca CreateNFZ_Swiadczeniodawca(global::System.Int32 id)
        {
            NFZ_Swiadczeniodawca nFZ_Swiadczeniodawca = new NFZ_Swiadczeniodawca();
            nFZ_Swiadczeniodawca.ID = id;
            return nFZ_Swiadczeniodawca;
        }
        #endregion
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
        #region Metoda fabryczna
        /// <summary>
        /// Utwórz nowy obiekt NFZ_UmowaPozListy.
        /// </summary>
        /// <param name="id">Wartość początkowa właściwości id.</param>
        public static NFZ_UmowaPozListy CreateNFZ_UmowaPozListy(global::System.Int32 id)
        {
            NFZ_UmowaPozListy nFZ_UmowaPozListy = new NFZ_UmowaPozListy();
            nFZ_UmowaPozListy.id = id;
            return nFZ_UmowaPozListy;
        }
        #endregion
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
        #region Metoda fabryczna
        /// <summary>
        /// Utwórz nowy obiekt file.
        /// </summary>
        /// <param name="file_id">Wartość początkowa właściwości file_id.</param>
        public static @file Createfile(global::System.Int32 file_id)
        {
            @file file = new @file();
            file.file_id = file_id;
            return file;
        }
        #endregion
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
