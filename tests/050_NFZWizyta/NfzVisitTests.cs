using System;
using System.Data;
using NFZWizyta;
using Xunit;

namespace LorveZo.Tests.NFZWizyta
{
    public class NfzVisitTests
    {
        private static DataTableReader Row(string columns, params object[] values)
        {
            var table = new DataTable();
            var names = columns.Split(' ');
            for (int i = 0; i < names.Length; i++)
                table.Columns.Add(names[i], values[i].GetType());
            table.Rows.Add(values);
            var reader = table.CreateDataReader();
            reader.Read();
            return reader;
        }

        // Rows as usp_NFZ_RozliczenieSelectDetails returns them for a visit: service set, service, settlement, procedure, session.
        [Fact]
        public void VisitRows_AreReadIntoItsServiceSetServiceSettlementProcedureAndSession()
        {
            var day = new DateTime(2024, 3, 4);
            var zestaw = new Zestaw(Row("ID VISIT_IDX ID_INST PATIENT_IDX NR_WERSJI NR_WERSJI_EXP NR_WERSJI_ROZL NR_WERSJI_ROZL_EXP TYP USUN MOM_WPROW MOM_MODYF " +
                "SWIAD_RATUJ_ZYCIE CHARAKTER ID_OSOBY TYP_OSOBY TYP_ID REFERAL_IDX STAFF_IDX STATUS_ZEST",
                11, 501, 2, 77, 1, 0, 1, 0, "A", "N", day, day, "N", 1, "80010112345", "P", "P", 0, 9, 2));
            Assert.Equal("11 501 77 80010112345 P 9", $"{zestaw.Zestaw_id} {zestaw.Visit_idx} {zestaw.Patient_id} {zestaw.Osoba_id} {zestaw.Osoba_typ} {zestaw.Staff_idx}");

            var swiadczenie = new Swiadczenie(Row("ID ID_SWIAD NR_WERSJI_SLOW_SWIAD KOD_SWIADCZENIA PODTYP_SWIADCZ DATA_OD DATA_DO TRYB_PRZYJECIA DNI_LECZ USUN",
                21, 4, 1, "02.1100.001.02", "A", day, day, 1, 0, 0));
            Assert.Equal("02.1100.001.02 A " + day, $"{swiadczenie.Swiadczenie_kod} {swiadczenie.Swiadczenie_podtyp} {swiadczenie.Data_od}");

            var rozliczenie = new Rozliczenie(Row("ID NR_WERSJI_PR NR_WERSJI POZYCJA_KOR NR_WERSJI_GRUPERA ID_UPRAW PROD_JEDN PROD_KONTR WYROZNIK NR_UMOWY " +
                "DATA_DO DATA_OD ROK MIESIAC SWIADCZ_RATUJ_ZYCIE CENA WAGA TARYFA KROTN_FAKT KROTNOSC SPECJ_ROZLICZ LB_JEDN_ROZLICZ DOPLATA_PACJ KOSZT " +
                "OC OC_STATUS NR_PISMA ZGODA_PLAT ZGODA_PLAT_TYP_ZGODY ZGODA_PLAT_NR_ZGODY UMIEJ_WYK UMIEJ_WYK_KOD UMIEJ_WYK_TYP_KODU POZ EFEKTY_PROGRAMU " +
                "EFEKTY_PROGRAMU_KOD_EFEKTU OPIEKA_SROD OPIEKA_SROD_BARTHEL OPIEKA_SROD_DO OPIEKA_SROD_ZAKWALIFIKOWANY STATUS_ROZL",
                31, 1, 2, 3, "2", 1, "5.30.00.0000011", "02.1100.001.02", 0, "07-00-01234-24-01",
                day, day, day, day, "N", 15, 6, 1, 1, 1, "S", 6, 0, 90,
                0, "", "OC/5/24", 0, 0, "", 0, "", "", 1, 0,
                8, 0, 0, day, "N", "R"));
            Assert.Equal("3 5.30.00.0000011 07-00-01234-24-01 OC/5/24 8 R",
                $"{rozliczenie.Pozycja_kor} {rozliczenie.Prod_jedn} {rozliczenie.Nr_umowy} {rozliczenie.Oc_nr_pisma} {rozliczenie.Efekty_prog_kod} {rozliczenie.Status_rozliczenia}");

            var procedura = new Procedura(Row("PIERWOTNY_ZESTAW_IDX TYP_KODU KOD_PROC KROTNOSC DATA_OD DATA_DO ROZLICZONE", 11, "ICD9", "89.00", 2, day, day, true));
            Assert.Equal("ICD9 89.00 2 True", $"{procedura.TypKodu} {procedura.KodProc} {procedura.Krotnosc} {procedura.Rozliczone}");

            var sesja = new Sesja(Row("TYP DATA_OD DATA_DO", "D", day, day.AddDays(1)));
            Assert.Equal("D " + day.AddDays(1), $"{sesja.Typ} {sesja.DataDo}");
        }
    }
}
