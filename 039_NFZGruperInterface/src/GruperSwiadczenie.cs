/*
 * Plain data holder for one item returned by IGruper.FindGrupers; every property is settable and
 * none is validated.
 */
using System;

namespace NFZGruperInterface
{
    public class GruperSwiadczenie
    {
        public string Kod { get; set; }
        public string Nazwa { get; set; }
        public string Symbol { get; set; }
        public Double Punkty { get; set; }
        public string WersjaGrupera { get; set; }
        public string Katalog { get; set; }
        public string KodTyp { get; set; }
    }
}
