/*
 * Numeric licence and module ids. The GAZETA values equal the newspaper server module ids in
 * AssemblySettings, and the BOOK values equal its book server module ids (1, 4, 14, 20, 23, 25,
 * 41).
 */
namespace PluginBase
{
    public class LicenceType
    {
        public const int BOOK01_INTERNA = 1;

        public const int GAZETA_MP = 2;

        public const int GAZETA_PEDIATRIA = 3;

        public const int BOOK04_KARDIOLOGIA = 4;

        public const int LEKI = 5;

        public const int GAZETA_GINEKOLOGIA = 6;

        public const int GAZETA_CHIRURGIA = 7;

        public const int GAZETA_ONKOLOGIA = 8;

        public const int GAZETA_PSYCHIATRIA = 9;

        public const int GAZETA_NEUROLOGIA = 10;

        public const int BOOK14_CHIRURGIA = 14;

        public const int BOOK20_HIPERTENSJOLOGIA = 20;

        public const int GAZETA_SZCZEPIENIA = 22;

        public const int BOOK23_HEMATOLOGIA = 23;
        public const int BOOK25_PEDIATRIA = 25;
        public const int GAZETA_LEKARZRODZINNY = 35;

        public const int BOOK41_ZYWIENIE = 41;
    }
}
