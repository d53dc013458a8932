/*
 * Entity Framework entity for the gabonetModel type NFZ_UmowaOkresRozliczeniowy: an integer key,
 * two non-nullable byte values and a link to one NFZ_Umowa. Callers build it through the static
 * factory or the property setters. Each scalar setter brackets its field write with change
 * notifications so an attached ObjectContext records the edit. The link is held by the entity's
 * RelationshipManager, not in a field, so NFZ_Umowa and NFZ_UmowaReference are two views of the
 * same EntityReference.
 */
namespace PrivaRex
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes DataContractSerializer write shared objects once and refer back to
    /// them, so the cycle through the navigation properties does not recurse without end.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="NFZ_UmowaOkresRozliczeniowy")]
    public class NFZ_UmowaOkresRozliczeniowy : EntityObject
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private int _ID;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private byte _mies_od;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private byte _mies_do;
        /// <summary>
        /// Fills only the key and the two non-nullable scalars, and assigns them through the
        /// setters so the same notifications fire as for any later edit. The NFZ_Umowa link stays
        /// empty until it is set separately.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static NFZ_UmowaOkresRozliczeniowy CreateNFZ_UmowaOkresRozliczeniowy(int id, byte mies_od, byte mies_do)
        {
            NFZ_UmowaOkresRozliczeniowy nFZ_UmowaOkresRozliczeniowy = new NFZ_UmowaOkresRozliczeniowy();
            nFZ_UmowaOkresRozliczeniowy.ID = id;
            nFZ_UmowaOkresRozliczeniowy.mies_od = mies_od;
            nFZ_UmowaOkresRozliczeniowy.mies_do = mies_do;
            return nFZ_UmowaOkresRozliczeniowy;
        }
        /// <summary>
        /// EntityKeyProperty marks ID as the entity key. Once the context tracks the entity in a
        /// state other than Added, the change tracker rejects a new value here, so assign the key
        /// before attaching.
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
                // Changing has to come before the write and Changed after it, because the tracker
                // snapshots the original value between the two; writing the field directly would
                // bypass change tracking entirely.
                this.ReportPropertyChanging("ID");
                this._ID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID");
            }
        }
    
        /// <summary>
        /// The byte type limits mies_od to 0 through 255, and IsNullable=false means the store
        /// column cannot hold null.
        /// </summary>
        [EdmScalarProperty(IsNullable=false)]
        [DataMember()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public byte mies_od
        {
            get
            {
                return this._mies_od;
            }
            set
            {
                this.ReportPropertyChanging("mies_od");
                this._mies_od = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("mies_od");
            }
        }
    
        [EdmScalarProperty(IsNullable=false)]
        [DataMember()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public byte mies_do
        {
            get
            {
                return this._mies_do;
            }
            set
            {
                this.ReportPropertyChanging("mies_do");
                this._mies_do = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("mies_do");
            }
        }

        /// <summary>
        /// XmlIgnore and SoapIgnore keep XML and SOAP serializers from walking into the related
        /// NFZ_Umowa, while DataMember still lets DataContractSerializer include it.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa", "NFZ_Umowa")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public NFZ_Umowa NFZ_Umowa
        {
            get
            {
                // Looks up the EntityReference by relationship name and role name and returns its
                // Value, which is null when nothing is set or loaded. Calling
                // NFZ_UmowaReference.Load fetches it explicitly. Assigning through the setter
                // replaces the related NFZ_Umowa, and assigning null removes the link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFZ_Umowa>("gabonetModel.FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa", "NFZ_Umowa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFZ_Umowa>("gabonetModel.FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa", "NFZ_Umowa").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<NFZ_Umowa> NFZ_UmowaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NFZ_Umowa>("gabonetModel.FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa", "NFZ_Umowa");
            }
            set
            {
                // A null assignment is ignored. A non-null reference, such as one rebuilt by
                // deserialization, is wired into this entity's RelationshipManager under the same
                // relationship and role names.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NFZ_Umowa>("gabonetModel.FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa", "NFZ_Umowa", value);
                }
            }
        }
    }
}
