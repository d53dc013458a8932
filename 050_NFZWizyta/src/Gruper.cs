/*
 * Plain data holder with settable text codes, three double values (waga, krotnosc, ilosc_punktow),
 * a version string and an integer Id, with no logic of its own.
 */
namespace NFZWizyta
{
    public class Gruper
    {
        public string katalog { get ; set; }
        public string kod_jednostkowy { get; set; }
        public string taryfa { get; set; }
        public string taryfa_dodatkowa { get; set; }
        public double waga { get; set; }
        public double krotnosc { get; set; }
        public double ilosc_punktow { get; set; }
        public string gruper_wersja { get; set; }
        public int Id { get; set; }
    }

}
