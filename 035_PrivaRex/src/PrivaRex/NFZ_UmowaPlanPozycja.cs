/*
 * Entity Framework entity for the gabonetModel type NFZ_UmowaPlanPozycja: an integer key, a byte
 * Miesiac, two decimal values, an optional integer kod_grupy and links to one NFZ_Pakiet and one
 * NFZ_UmowaPlan. Scalar values live in private fields. Every setter wraps its write in change
 * notifications so an attached ObjectContext marks the entity modified. The two links are kept by
 * the RelationshipManager under separate relationship names. Each link is exposed twice: once as
 * the related entity itself and once as its EntityReference, and both read the same underlying
 * reference.
 */
namespace PrivaRex
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Serializable allows binary serialization. IsReference=true lets DataContractSerializer keep
    /// shared instances and cycles, such as a plan that lists this entry, which in turn points back
    /// to the plan.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="NFZ_UmowaPlanPozycja")]
    public class NFZ_UmowaPlanPozycja : EntityObject
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private int _ID;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private byte _Miesiac;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private decimal _umowa_liczba;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private decimal _umowa_cena;

        /// <summary>
        /// Nullable&lt;int&gt; is the only field here that can hold null. The factory leaves it
        /// null unless a caller sets kod_grupy.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Nullable<int> _kod_grupy;
        /// <summary>
        /// Takes the key and every non-nullable scalar, so the result satisfies the non-null
        /// columns. kod_grupy stays null and both links stay empty. For example,
        /// CreateNFZ_UmowaPlanPozycja(0, 3, 10m, 25.50m) gives ID 0, Miesiac 3, umowa_liczba 10 and
        /// umowa_cena 25.50, with no NFZ_Pakiet or NFZ_UmowaPlan.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static NFZ_UmowaPlanPozycja CreateNFZ_UmowaPlanPozycja(int id, byte miesiac, decimal umowa_liczba, decimal umowa_cena)
        {
            NFZ_UmowaPlanPozycja nFZ_UmowaPlanPozycja = new NFZ_UmowaPlanPozycja();
            nFZ_UmowaPlanPozycja.ID = id;
            nFZ_UmowaPlanPozycja.Miesiac = miesiac;
            nFZ_UmowaPlanPozycja.umowa_liczba = umowa_liczba;
            nFZ_UmowaPlanPozycja.umowa_cena = umowa_cena;
            return nFZ_UmowaPlanPozycja;
        }
        /// <summary>
        /// ID is the entity key. The tracker refuses to change it on an attached entity that is not
        /// in the Added state, so give it its value before attaching.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // The Changing call lets the tracker store the original value before the field
                // changes, and Changed then marks the property modified. Reordering these calls,
                // or writing _ID directly, would leave the change unrecorded.
                this.ReportPropertyChanging("ID");
                this._ID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID");
            }
        }
    
        /// <summary>
        /// Miesiac is a byte, so it holds 0 through 255; nothing in this class narrows that range
        /// further.
        /// </summary>
        [EdmScalarProperty(IsNullable=false)]
        [DataMember()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public byte Miesiac
        {
            get
            {
                return this._Miesiac;
            }
            set
            {
                this.ReportPropertyChanging("Miesiac");
                this._Miesiac = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Miesiac");
            }
        }
    
        /// <summary>
        /// decimal keeps the value exact in base ten, so sums of umowa_liczba do not pick up binary
        /// rounding drift.
        /// </summary>
        [EdmScalarProperty(IsNullable=false)]
        [DataMember()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public decimal umowa_liczba
        {
            get
            {
                return this._umowa_liczba;
            }
            set
            {
                this.ReportPropertyChanging("umowa_liczba");
                this._umowa_liczba = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("umowa_liczba");
            }
        }
    
        /// <summary>
        /// umowa_cena is stored separately from umowa_liczba; this class does not compute any
        /// product or total from the two.
        /// </summary>
        [EdmScalarProperty(IsNullable=false)]
        [DataMember()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public decimal umowa_cena
        {
            get
            {
                return this._umowa_cena;
            }
            set
            {
                this.ReportPropertyChanging("umowa_cena");
                this._umowa_cena = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("umowa_cena");
            }
        }
    
        /// <summary>
        /// With no IsNullable argument, the scalar property is treated as nullable, which matches
        /// the Nullable&lt;int&gt; type and the factory leaving it unset.
        /// </summary>
        [EdmScalarProperty()]
        [DataMember()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public Nullable<int> kod_grupy
        {
            get
            {
                return this._kod_grupy;
            }
            set
            {
                this.ReportPropertyChanging("kod_grupy");
                this._kod_grupy = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("kod_grupy");
            }
        }

        /// <summary>
        /// The navigation property is hidden from XML and SOAP serializers but included for
        /// DataContractSerializer. It names the FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet relationship and
        /// its NFZ_Pakiet role.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet", "NFZ_Pakiet")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public NFZ_Pakiet NFZ_Pakiet
        {
            get
            {
                // Returns the Value of the NFZ_Pakiet reference, which is null until a related
                // entity is set or loaded. Assigning through the setter changes the link, and
                // assigning null removes it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFZ_Pakiet>("gabonetModel.FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet", "NFZ_Pakiet").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFZ_Pakiet>("gabonetModel.FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet", "NFZ_Pakiet").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) keeps this reference out of property grids; callers use it for Load or
        /// IsLoaded checks and to reach the link itself rather than the related entity.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<NFZ_Pakiet> NFZ_PakietReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFZ_Pakiet>("gabonetModel.FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet", "NFZ_Pakiet");
            }
            set
            {
                // A null assignment does nothing, so an existing link cannot be cleared through
                // this setter. A non-null reference is attached to this entity under the
                // NFZ_Pakiet relationship and role names.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NFZ_Pakiet>("gabonetModel.FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet", "NFZ_Pakiet", value);
                }
            }
        }

        /// <summary>
        /// This is a second link with its own relationship name, so setting NFZ_UmowaPlan has no
        /// effect on NFZ_Pakiet.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan", "NFZ_UmowaPlan")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public NFZ_UmowaPlan NFZ_UmowaPlan
        {
            get
            {
                // Reads the related NFZ_UmowaPlan through the same EntityReference that
                // NFZ_UmowaPlanReference returns. It is null when no plan is linked or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFZ_UmowaPlan>("gabonetModel.FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan", "NFZ_UmowaPlan").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFZ_UmowaPlan>("gabonetModel.FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan", "NFZ_UmowaPlan").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<NFZ_UmowaPlan> NFZ_UmowaPlanReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFZ_UmowaPlan>("gabonetModel.FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan", "NFZ_UmowaPlan");
            }
            set
            {
                // As with the NFZ_Pakiet reference, null is ignored, and a non-null reference is
                // initialized against this entity's RelationshipManager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NFZ_UmowaPlan>("gabonetModel.FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan", "NFZ_UmowaPlan", value);
                }
            }
        }
    }
}
