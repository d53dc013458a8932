/*
 * Holds one procedure row from a DataTableReader, copying seven named columns into settable
 * properties.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using AlneLin.Data;

namespace NFZWizyta
{
    public class Procedura
    {
        public int PierwotnyZestawIdx { get; set; }
        public string TypKodu { get; set; }
        public string KodProc { get; set; }
        public int Krotnosc { get; set; }
        /// <summary>
        /// DataOd and DataDo are copied as read, and nothing here checks their order.
        /// </summary>
        public DateTime DataOd { get; set; }
        public DateTime DataDo { get; set; }
        public bool Rozliczone { get; set; }

        /// <summary>
        /// Reads only the current row and never calls Read, so the caller must first move the
        /// reader onto a row. Each column is fetched by name through the AlneLin.Data reader
        /// helpers.
        /// </summary>
        public Procedura(DataTableReader reader)
        {
            this.PierwotnyZestawIdx = reader.GetInt32Value("PIERWOTNY_ZESTAW_IDX");
            this.TypKodu = reader.GetStringValue("TYP_KODU");
            this.KodProc = reader.GetStringValue("KOD_PROC");
            this.Krotnosc = reader.GetInt32Value("KROTNOSC");
            this.DataOd = reader.GetDateTimeValue("DATA_OD");
            this.DataDo = reader.GetDateTimeValue("DATA_DO");
            this.Rozliczone = reader.GetBoolValue("ROZLICZONE");
        }
    }
}
