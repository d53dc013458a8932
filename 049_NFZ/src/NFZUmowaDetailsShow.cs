/*
 * Builds a display object for one Umowa and one plan position id. Header fields are copied
 * straight from the Umowa. The code then joins plan positions to plans, takes the first position
 * whose UmowaPlan_id equals planPozId, and uses it for Limit, Kwota and the two names. It then
 * joins unit products to package positions on KodJedn, keeps the rows of that position's package,
 * and adds one NFZProductShow per row in KodJedn order. Any exception in these steps is printed
 * and swallowed, leaving whatever had been set so far.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NFZ
{
    public class NFZUmowaDetailsShow
    {
        public int Id { get; set; }
        public string Swiadczeniodawca { get; set; }
        public string KodSwiadczeniodawcy { get; set; }
        public string KodUmowy { get; set; }
        public string KodAneks { get; set; }
        public string KomorkaNazwa { get; set; }
        public string KodProduktuNazwa { get; set; }
        public Double Limit { get; set; }
        public Double Kwota { get; set; }
        public List<NFZProductShow> ProductList { get; set; }

        public NFZUmowaDetailsShow(Umowa umowa, int planPozId)
        {
            // Created first so that ProductList is never null, even when the try block below
            // fails.
            ProductList = new List<NFZProductShow>();
            this.Id = umowa.Id;
            this.Swiadczeniodawca = umowa.swiadczeniodawca.InstituteName;
            this.KodSwiadczeniodawcy = umowa.swiadczeniodawca.KodSwiad;
            this.KodUmowy = umowa.umowaNFZ.KodUmowy;
            this.KodAneks = umowa.KodAneks;
            try
            {
                // Inner join on UmowaPlan_idx = ID: a position without a matching plan is dropped,
                // and a position matching several plans appears once per plan; nothing runs until
                // First below enumerates it.
                var umowaPlanPozycjaPoz = umowa.umowaPlanPozycjaList.Join(umowa.umowaPlanList,
                x => x.UmowaPlan_idx,
                y => y.ID,
                (poz, plan) => new { poz = poz, plan = plan });
                var umowaPlanPoz = umowaPlanPozycjaPoz.Where(x => x.poz.UmowaPlan_id == planPozId);
                var sppList = umowaPlanPoz.Select(x => new { PakietPozId = x.poz.Id_pakietu, Cena = x.poz.Umowa_cena, Limit = x.poz.Umowa_liczba, KomorkaNazwa = x.plan.FullName, KodProduktuNazwa = x.plan.KodProdNazwa });
                // First throws when no position has UmowaPlan_id equal to planPozId; the catch
                // then leaves Limit, Kwota and both names at their defaults and ProductList empty;
                // with several matches only the first in join order is used.
                var spp = sppList.First();

                this.Limit = spp.Limit;
                // Unit price times quantity, using the Limit property just assigned: Cena 12.5 and
                // Limit 40 give Kwota 500.
                this.Kwota = spp.Cena * Limit;
                this.KomorkaNazwa = spp.KomorkaNazwa;
                this.KodProduktuNazwa = spp.KodProduktuNazwa;
                // Keys are compared through the KodJedn getters, so every pair is compared after
                // decryption; every product row receives the same Cena taken from the chosen
                // position.
                var productList = umowa.produktJednostkowyList.Join(umowa.pakietPozycjaList,
                    pj => pj.KodJedn,
                    pp => pp.KodJedn,
                    (pj, pp) => new { pj = pj, pp = pp }).Where(x => x.pp.Pakiet_idx == spp.PakietPozId).OrderBy(x => x.pj.KodJedn).Select(x => new { Waga_efekt = x.pp.Waga_efekt, SchematKrot = x.pp.SchematKrot, KodJedn = x.pj.KodJedn, Nazwa = x.pj.Nazwa, Cena = spp.Cena });
                // Enumeration runs the query; if it throws partway, products already added stay in
                // ProductList.
                foreach (var element in productList)
                {
                    var product = new NFZProductShow();
                    product.ProduktJednostkowy = element.KodJedn;
                    product.ProduktJednostkowyNazwa = element.Nazwa;
                    product.SchematKrotnosci = element.SchematKrot;
                    product.WagaEfektywna = element.Waga_efekt;
                    product.CenaPtk = element.Cena;
                    this.ProductList.Add(product);
                }
            }
            catch (Exception e)
            {
                // Only the message is printed and the constructor still returns normally, so the
                // caller cannot tell a failed build from one with no match.
                Console.WriteLine(e.Message);
            }
        }
    }
}
