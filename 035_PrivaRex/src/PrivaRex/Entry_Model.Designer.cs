namespace PrivaRex
{
    #region Encje
    /// <summary>
    /// Obiekt reprezentujący encję gabonetModel.NFZ_Umowa
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="NFZ_Umowa")]
    public partial class NFZ_Umowa : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Metoda fabryczna
        /// <summary>
        /// Utwórz nowy obiekt NFZ_Umowa.
        /// </summary>
        /// <param name="id">Wartość początkowa właściwości ID.</param>
        /// <param name="institute_idx">Wartość początkowa właściwości institute_idx.</param>
        /// <param name="kod_umowy">Wartość początkowa właściwości kod_umowy.</param>
        /// <param name="delegatura_rozliczajaca">Wartość początkowa właściwości delegatura_rozliczajaca.</param>
        /// <param name="rodzaj_swiadcz">Wartość początkowa właściwości rodzaj_swiadcz.</param>
        /// <param name="data_podpisania">Wartość początkowa właściwości data_podpisania.</param>
        /// <param name="data_od">Wartość początkowa właściwości data_od.</param>
        /// <param name="data_do">Wartość początkowa właściwości data_do.</param>
        /// <param name="numer_konta">Wartość początkowa właściwości numer_konta.</param>
        public static NFZ_Umowa CreateNFZ_Umowa(global::System.Int32 id, global::System.Int16 institute_idx, global::System.String kod_umowy, global::System.Decimal delegatura_rozliczajaca, global::System.String rodzaj_swiadcz, global::System.DateTime data_podpisania, global::System.DateTime data_od, global::System.DateTime data_do, global::System.String numer_konta)
        {
            NFZ_Umowa nFZ_Umowa = new NFZ_Umowa();
            nFZ_Umowa.ID = id;
            nFZ_Umowa.institute_idx = institute_idx;
            nFZ_Umowa.kod_umowy = kod_umowy;
            nFZ_Umowa.delegatura_rozliczajaca = delegatura_rozliczajaca;
            nFZ_Umowa.rodzaj_swiadcz = rodzaj_swiadcz;
            nFZ_Umowa.data_podpisania = data_podpisania;
            nFZ_Umowa.data_od = data_od;
            nFZ_Umowa.data_do = data_do;
            nFZ_Umowa.numer_konta = numer_konta;
            return nFZ_Umowa;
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

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 institute_idx
        {
            get
            {
                return _institute_idx;
            }
            set
            {
                this.Oninstitute_idxChanging(value);
                this.ReportPropertyChanging("institute_idx");
                this._institute_idx = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("institute_idx");
                this.Oninstitute_idxChanged();
            }
        }
        private global::System.Int16 _institute_idx;
        partial void Oninstitute_idxChanging(global::System.Int16 value);
        partial void Oninstitute_idxChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String kod_umowy
        {
            get
            {
                return _kod_umowy;
            }
            set
            {
                this.Onkod_umowyChanging(value);
                this.ReportPropertyChanging("kod_umowy");
                this._kod_umowy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("kod_umowy");
                this.Onkod_umowyChanged();
            }
        }
        private global::System.String _kod_umowy;
        partial void Onkod_umowyChanging(global::System.String value);
        partial void Onkod_umowyChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String kod_pierw_umowy
        {
            get
            {
                return _kod_pierw_umowy;
            }
            set
            {
                this.Onkod_pierw_umowyChanging(value);
                this.ReportPropertyChanging("kod_pierw_umowy");
                this._kod_pierw_umowy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("kod_pierw_umowy");
                this.Onkod_pierw_umowyChanged();
            }
        }
        private global::System.String _kod_pierw_umowy;
        partial void Onkod_pierw_umowyChanging(global::System.String value);
        partial void Onkod_pierw_umowyChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal delegatura_rozliczajaca
        {
            get
            {
                return _delegatura_rozliczajaca;
            }
            set
            {
                this.Ondelegatura_rozliczajacaChanging(value);
                this.ReportPropertyChanging("delegatura_rozliczajaca");
                this._delegatura_rozliczajaca = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("delegatura_rozliczajaca");
                this.Ondelegatura_rozliczajacaChanged();
            }
        }
        private global::System.Decimal _delegatura_rozliczajaca;
        partial void Ondelegatura_rozliczajacaChanging(global::System.Decimal value);
        partial void Ondelegatura_rozliczajacaChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String rodzaj_swiadcz
        {
            get
            {
                return _rodzaj_swiadcz;
            }
            set
            {
                this.Onrodzaj_swiadczChanging(value);
                this.ReportPropertyChanging("rodzaj_swiadcz");
                this._rodzaj_swiadcz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("rodzaj_swiadcz");
                this.Onrodzaj_swiadczChanged();
            }
        }
        private global::System.String _rodzaj_swiadcz;
        partial void Onrodzaj_swiadczChanging(global::System.String value);
        partial void Onrodzaj_swiadczChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime data_podpisania
        {
            get
            {
                return _data_podpisania;
            }
            set
            {
                this.Ondata_podpisaniaChanging(value);
                this.ReportPropertyChanging("data_podpisania");
                this._data_podpisania = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("data_podpisania");
                this.Ondata_podpisaniaChanged();
            }
        }
        private global::System.DateTime _data_podpisania;
        partial void Ondata_podpisaniaChanging(global::System.DateTime value);
        partial void Ondata_podpisaniaChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime data_od
        {
            get
            {
                return _data_od;
            }
            set
            {
                this.Ondata_odChanging(value);
                this.ReportPropertyChanging("data_od");
                this._data_od = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("data_od");
                this.Ondata_odChanged();
            }
        }
        private global::System.DateTime _data_od;
        partial void Ondata_odChanging(global::System.DateTime value);
        partial void Ondata_odChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime data_do
        {
            get
            {
                return _data_do;
            }
            set
            {
                this.Ondata_doChanging(value);
                this.ReportPropertyChanging("data_do");
                this._data_do = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("data_do");
                this.Ondata_doChanged();
            }
        }
        private global::System.DateTime _data_do;
        partial void Ondata_doChanging(global::System.DateTime value);
        partial void Ondata_doChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> kwota_umowy
        {
            get
            {
                return _kwota_umowy;
            }
            set
            {
                this.Onkwota_umowyChanging(value);
                this.ReportPropertyChanging("kwota_umowy");
                this._kwota_umowy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("kwota_umowy");
                this.Onkwota_umowyChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _kwota_umowy;
        partial void Onkwota_umowyChanging(global::System.Nullable<global::System.Decimal> value);
        partial void Onkwota_umowyChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String kod_kontrach
        {
            get
            {
                return _kod_kontrach;
            }
            set
            {
                this.Onkod_kontrachChanging(value);
                this.ReportPropertyChanging("kod_kontrach");
                this._kod_kontrach = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("kod_kontrach");
                this.Onkod_kontrachChanged();
            }
        }
        private global::System.String _kod_kontrach;
        partial void Onkod_kontrachChanging(global::System.String value);
        partial void Onkod_kontrachChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String numer_konta
        {
            get
            {
                return _numer_konta;
            }
            set
            {
                this.Onnumer_kontaChanging(value);
                this.ReportPropertyChanging("numer_konta");
                this._numer_konta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("numer_konta");
                this.Onnumer_kontaChanged();
            }
        }
        private global::System.String _numer_konta;
        partial void Onnumer_kontaChanging(global::System.String value);
        partial void Onnumer_kontaChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UmowaXML
        {
            get
            {
                return _UmowaXML;
            }
            set
            {
                this.OnUmowaXMLChanging(value);
                this.ReportPropertyChanging("UmowaXML");
                this._UmowaXML = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UmowaXML");
                this.OnUmowaXMLChanged();
            }
        }
        private global::System.String _UmowaXML;
        partial void OnUmowaXMLChanging(global::System.String value);
        partial void OnUmowaXMLChanged();

        #endregion

        #region Właściwości nawigacji
        
        /// <summary>
        /// Brak dokumentacji dla właściwości nawigacji NFZ_Swiadczeniodawca
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_NFZ_Umowa_NFZ_Swiadczeniodawca", "NFZ_Swiadczeniodawca")]
        public NFZ_Swiadczeniodawca NFZ_Swiadczeniodawca
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFZ_Swiadczeniodawca>("gabonetModel.FK_NFZ_Umowa_NFZ_Swiadczeniodawca", "NFZ_Swiadczeniodawca").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFZ_Swiadczeniodawca>("gabonetModel.FK_NFZ_Umowa_NFZ_Swiadczeniodawca", "NFZ_Swiadczeniodawca").Value = value;
            }
        }
        /// <summary>
        /// Brak dokumentacji dla właściwości nawigacji NFZ_Swiadczeniodawca
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<NFZ_Swiadczeniodawca> NFZ_SwiadczeniodawcaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFZ_Swiadczeniodawca>("gabonetModel.FK_NFZ_Umowa_NFZ_Swiadczeniodawca", "NFZ_Swiadczeniodawca");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NFZ_Swiadczeniodawca>("gabonetModel.FK_NFZ_Umowa_NFZ_Swiadczeniodawca", "NFZ_Swiadczeniodawca", value);
                }
            }
        }
        /// <summary>
        /// Brak dokumentacji dla właściwości nawigacji NFZ_UmowaAneks
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_NFZ_UmowaAneks_NFZ_Umowa", "NFZ_UmowaAneks")]
        public global::System.Data.Objects.DataClasses.EntityCollection<NFZ_UmowaAneks> NFZ_UmowaAneks
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NFZ_UmowaAneks>("gabonetModel.FK_NFZ_UmowaAneks_NFZ_Umowa", "NFZ_UmowaAneks");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NFZ_UmowaAneks>("gabonetModel.FK_NFZ_UmowaAneks_NFZ_Umowa", "NFZ_UmowaAneks", value);
                }
            }
        }
        /// <summary>
        /// Brak dokumentacji dla właściwości nawigacji NFZ_UmowaPlan
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_NFZ_UmowaKomorka_NFZ_Umowa", "NFZ_UmowaPlan")]
        public global::System.Data.Objects.DataClasses.EntityCollection<NFZ_UmowaPlan> NFZ_UmowaPlan
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NFZ_UmowaPlan>("gabonetModel.FK_NFZ_UmowaKomorka_NFZ_Umowa", "NFZ_UmowaPlan");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NFZ_UmowaPlan>("gabonetModel.FK_NFZ_UmowaKomorka_NFZ_Umowa", "NFZ_UmowaPlan", value);
                }
            }
        }
        /// <summary>
        /// Brak dokumentacji dla właściwości nawigacji NFZ_UmowaOkresRozliczeniowy
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa", "NFZ_UmowaOkresRozliczeniowy")]
        public global::System.Data.Objects.DataClasses.EntityCollection<NFZ_UmowaOkresRozliczeniowy> NFZ_UmowaOkresRozliczeniowy
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NFZ_UmowaOkresRozliczeniowy>("gabonetModel.FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa", "NFZ_UmowaOkresRozliczeniowy");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NFZ_UmowaOkresRozliczeniowy>("gabonetModel.FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa", "NFZ_UmowaOkresRozliczeniowy", value);
                }
            }
        }
        /// <summary>
        /// Brak dokumentacji dla właściwości nawigacji NFZ_UmowaPozListy
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_NFZ_UmowaPozListy_NFZ_Umowa", "NFZ_UmowaPozListy")]
        public global::System.Data.Objects.DataClasses.EntityCollection<NFZ_UmowaPozListy> NFZ_UmowaPozListy
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NFZ_UmowaPozListy>("gabonetModel.FK_NFZ_UmowaPozListy_NFZ_Umowa", "NFZ_UmowaPozListy");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NFZ_UmowaPozListy>("gabonetModel.FK_NFZ_UmowaPozListy_NFZ_Umowa", "NFZ_UmowaPozListy", value);
                }
            }
        }

        #endregion
    }
    /// <summary>
    /// Obiekt reprezentujący encję gabonetModel.NFZ_UmowaAneks
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="NFZ_UmowaAneks")]
    public partial class NFZ_UmowaAneks : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Metoda fabryczna
        /// <summary>
        /// Utwórz nowy obiekt NFZ_UmowaAneks.
        /// </summary>
        /// <param name="id">Wartość początkowa właściwości ID.</param>
        /// <param name="kod_aneksu">Wartość początkowa właściwości kod_aneksu.</param>
        /// <param name="data_podpisania">Wartość początkowa właściwości data_podpisania.</param>
        /// <param name="data_od">Wartość początkowa właściwości data_od.</param>
        /// <param name="data_do">Wartość początkowa właściwości data_do.</param>
        public static NFZ_UmowaAneks CreateNFZ_UmowaAneks(global::System.Int32 id, global::System.String kod_aneksu, global::System.DateTime data_podpisania, global::System.DateTime data_od, global::System.DateTime data_do)
        {
            NFZ_UmowaAneks nFZ_UmowaAneks = new NFZ_UmowaAneks();
            nFZ_UmowaAneks.ID = id;
            nFZ_UmowaAneks.kod_aneksu = kod_aneksu;
            nFZ_UmowaAneks.data_podpisania = data_podpisania;
            nFZ_UmowaAneks.data_od = data_od;
            nFZ_UmowaAneks.data_do = data_do;
            return nFZ_UmowaAneks;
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

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String kod_aneksu
        {
            get
            {
                return _kod_aneksu;
            }
            set
            {
                this.Onkod_aneksuChanging(value);
                this.ReportPropertyChanging("kod_aneksu");
                this._kod_aneksu = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("kod_aneksu");
                this.Onkod_aneksuChanged();
            }
        }
        private global::System.String _kod_aneksu;
        partial void Onkod_aneksuChanging(global::System.String value);
        partial void Onkod_aneksuChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String kod_pierw_anek
        {
            get
            {
                return _kod_pierw_anek;
            }
            set
            {
                this.Onkod_pierw_anekChanging(value);
                this.ReportPropertyChanging("kod_pierw_anek");
                this._kod_pierw_anek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("kod_pierw_anek");
                this.Onkod_pierw_anekChanged();
            }
        }
        private global::System.String _kod_pierw_anek;
        partial void Onkod_pierw_anekChanging(global::System.String value);
        partial void Onkod_pierw_anekChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime data_podpisania
        {
            get
            {
                return _data_podpisania;
            }
            set
            {
                this.Ondata_podpisaniaChanging(value);
                this.ReportPropertyChanging("data_podpisania");
                this._data_podpisania = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("data_podpisania");
                this.Ondata_podpisaniaChanged();
            }
        }
        private global::System.DateTime _data_podpisania;
        partial void Ondata_podpisaniaChanging(global::System.DateTime value);
        partial void Ondata_podpisaniaChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime data_od
        {
            get
            {
                return _data_od;
            }
            set
            {
                this.Ondata_odChanging(value);
                this.ReportPropertyChanging("data_od");
                this._data_od = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("data_od");
                this.Ondata_odChanged();
            }
        }
        private global::System.DateTime _data_od;
        partial void Ondata_odChanging(global::System.DateTime value);
        partial void Ondata_odChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime data_do
        {
            get
            {
                return _data_do;
            }
            set
            {
                this.Ondata_doChanging(value);
                this.ReportPropertyChanging("data_do");
                this._data_do = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("data_do");
                this.Ondata_doChanged();
            }
        }
        private global::System.DateTime _data_do;
        partial void Ondata_doChanging(global::System.DateTime value);
        partial void Ondata_doChanged();

        #endregion

        #region Właściwości nawigacji
        
        /// <summary>
        /// Brak dokumentacji dla właściwości nawigacji NFZ_Umowa
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_NFZ_UmowaAneks_NFZ_Umowa", "NFZ_Umowa")]
        public NFZ_Umowa NFZ_Umowa
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFZ_Umowa>("gabonetModel.FK_NFZ_UmowaAneks_NFZ_Umowa", "NFZ_Umowa").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFZ_Umowa>("gabonetModel.FK_NFZ_UmowaAneks_NFZ_Umowa", "NFZ_Umowa").Value = value;
            }
        }
        /// <summary>
        /// Brak dokumentacji dla właściwości nawigacji NFZ_Umowa
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<NFZ_Umowa> NFZ_UmowaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFZ_Umowa>("gabonetModel.FK_NFZ_UmowaAneks_NFZ_Umowa", "NFZ_Umowa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NFZ_Umowa>("gabonetModel.FK_NFZ_UmowaAneks_NFZ_Umowa", "NFZ_Umowa", value);
                }
            }
        }
        /// <summary>
        /// Brak dokumentacji dla właściwości nawigacji file
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_NFZ_UmowaAneks_file", "file")]
        public global::PrivaRex.file file
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::PrivaRex.file>("gabonetModel.FK_NFZ_UmowaAneks_file", "file").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::PrivaRex.file>("gabonetModel.FK_NFZ_UmowaAneks_file", "file").Value = value;
            }
        }
        /// <summary>
        /// Brak dokumentacji dla właściwości nawigacji file
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::PrivaRex.file> fileReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::PrivaRex.file>("gabonetModel.FK_NFZ_UmowaAneks_file", "file");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::PrivaRex.file>("gabonetModel.FK_NFZ_UmowaAneks_file", "file", value);
                }
            }
        }

        #endregion
    }
    #endregion
}
