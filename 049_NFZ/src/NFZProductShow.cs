namespace NFZ
{
    /// <summary>
    /// Klasa do wyświetlania produktów jednostkowych
    /// </summary>
    public class NFZProductShow
    {
        /// <summary>
        /// Kod POJ
        /// </summary>
        public string ProduktJednostkowy { get; set; }
        /// <summary>
        /// Nazwa POJ
        /// </summary>
        public string ProduktJednostkowyNazwa { get; set; }
        /// <summary>
        /// Waga punktowa
        /// </summary>
        public double WagaEfektywna { get; set; }
        /// <summary>
        /// Schemat krotności
        /// </summary>
        public string SchematKrotnosci { get; set; }
        /// <summary>
        /// Cena za punkt
        /// </summary>
        public double CenaPtk { get; set; }
        /// <summary>
        /// Returns only the name, so list controls that display items through ToString show the
        /// product name.
        /// </summary>
        public override string ToString()
        {
            return ProduktJednostkowyNazwa;
        }
    }
}
