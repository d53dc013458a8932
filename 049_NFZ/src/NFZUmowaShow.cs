using System.Collections.Generic;
using System.Linq;

namespace NFZ
{
    /// <summary>
    /// Raport z umowy NFZ: limit (liczba) i kwota każdej pozycji planu, za cały rok albo
    /// w rozbiciu na miesiące, zależnie od NFZUmowaReturnSettings.Group.
    /// </summary>
    public class NFZUmowaShow
    {
        public List<UmowaSelectDetail> Pozycje { get; private set; }

        public NFZUmowaShow(Umowa umowa, NFZUmowaReturnSettings rSettings)
        {
            Pozycje = new List<UmowaSelectDetail>();
            foreach (UmowaPlan plan in umowa.umowaPlanList)
            {
                var miesiace = umowa.umowaPlanPozycjaList.Where(p => p.UmowaPlan_idx == plan.ID).ToList();
                if (rSettings.Group == NFZUmowaReturnSettings.GroupType.Month)
                {
                    foreach (UmowaPlanPozycja m in miesiace)
                        Pozycje.Add(Wiersz(umowa, plan, m.Miesiac, m.Umowa_liczba, m.Umowa_liczba * m.Umowa_cena));
                }
                else
                {
                    Pozycje.Add(Wiersz(umowa, plan, 0, miesiace.Sum(m => m.Umowa_liczba), miesiace.Sum(m => m.Umowa_liczba * m.Umowa_cena)));
                }
            }
        }

        private static UmowaSelectDetail Wiersz(Umowa umowa, UmowaPlan plan, int miesiac, double limit, double kwota)
        {
            return new UmowaSelectDetail
            {
                Kod_umowy = umowa.umowaNFZ.KodUmowy,
                Rok = umowa.umowaNFZ.Rok,
                Kod_aneksu = umowa.KodAneks,
                Umowa_id = umowa.Id,
                Kod_Produktu = plan.KodProd,
                Kod_Produktu_Nazwa = plan.KodProdNazwa,
                Wyroznik = plan.Wyroznik,
                Komorka_Nazwa = plan.FullName,
                Miesiac = miesiac,
                Limit = limit,
                Kwota = kwota,
                Cena_Pkt = limit == 0 ? 0 : kwota / limit
            };
        }
    }
}
