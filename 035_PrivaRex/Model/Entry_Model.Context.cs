[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("gabonetModel", "FK_NFZ_Umowa_NFZ_Swiadczeniodawca", "NFZ_Swiadczeniodawca", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(PrivaRex.NFZ_Swiadczeniodawca), "NFZ_Umowa", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(PrivaRex.NFZ_Umowa))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("gabonetModel", "FK_NFZ_UmowaAneks_NFZ_Umowa", "NFZ_Umowa", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(PrivaRex.NFZ_Umowa), "NFZ_UmowaAneks", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(PrivaRex.NFZ_UmowaAneks))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("gabonetModel", "FK_NFZ_UmowaAneks_file", "file", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(PrivaRex.file), "NFZ_UmowaAneks", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(PrivaRex.NFZ_UmowaAneks))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("gabonetModel", "FK_NFZ_UmowaKomorka_NFZ_Umowa", "NFZ_Umowa", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(PrivaRex.NFZ_Umowa), "NFZ_UmowaPlan", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(PrivaRex.NFZ_UmowaPlan))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("gabonetModel", "FK_NFZ_UmowaOkresyRozliczeniowe_NFZ_Umowa", "NFZ_Umowa", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(PrivaRex.NFZ_Umowa), "NFZ_UmowaOkresRozliczeniowy", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(PrivaRex.NFZ_UmowaOkresRozliczeniowy))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("gabonetModel", "FK_NFZ_UmowaPozListy_NFZ_Umowa", "NFZ_Umowa", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(PrivaRex.NFZ_Umowa), "NFZ_UmowaPozListy", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(PrivaRex.NFZ_UmowaPozListy))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("gabonetModel", "FK_NFZ_UmowaPlanPozycja_NFZ_Pakiet", "NFZ_Pakiet", global::System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(PrivaRex.NFZ_Pakiet), "NFZ_UmowaPlanPozycja", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(PrivaRex.NFZ_UmowaPlanPozycja))]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("gabonetModel", "FK_NFZ_UmowaPlanPozycja_NFZ_UmowaPlan", "NFZ_UmowaPlan", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(PrivaRex.NFZ_UmowaPlan), "NFZ_UmowaPlanPozycja", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(PrivaRex.NFZ_UmowaPlanPozycja))]

namespace PrivaRex
{
    #region Konteksty
    /// <summary>
    /// Brak dokumentacji dla metadanych.
    /// </summary>
    public partial class welronexEntities : global::System.Data.Objects.ObjectContext
    {
        /// <summary>
        /// Inicjuje nowy obiekt welronexEntities przy użyciu parametrów połączenia.
        /// </summary>
        public welronexEntities(string connectionString) :
                base(connectionString, "welronexEntities")
        {
            this.OnContextCreated();
        }
        partial void OnContextCreated();
    }
    #endregion
}
