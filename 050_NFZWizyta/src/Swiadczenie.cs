/*
 * Builds a Swiadczenie record from the current row of a DataTableReader, reading each column by
 * name through the GetInt32Value, GetStringValue and GetDateTimeValue helpers from AlneLin.Data.
 * Zestaw is not read from the row and stays unset after construction.
 */
using AlneLin.Data;
using System;
using System.Data;

namespace NFZWizyta
{
    public class Swiadczenie
    {
        public int Id { get; set; }
        public int Swiad_id { get; set; }
        public int Nr_wersji_slow_swiad { get; set; }
        public string Swiadczenie_kod { get; set; }
        public string Swiadczenie_podtyp { get; set; }
        public DateTime Data_od { get; set; }
        public DateTime Data_do { get; set; }
        public int Tryb_przyjecia { get; set; }
        public int Dni_lecz { get; set; }
        public int Usun { get; set; }
        public Zestaw Zestaw { get; set; }
        /// <summary>
        /// ID fills Id and ID_SWIAD fills Swiad_id, so these are two separate columns.
        /// </summary>
        public Swiadczenie(DataTableReader reader)
        {
            Id = reader.GetInt32Value("ID");
            Swiad_id = reader.GetInt32Value("ID_SWIAD");
            Nr_wersji_slow_swiad = reader.GetInt32Value("NR_WERSJI_SLOW_SWIAD");
            Swiadczenie_kod = reader.GetStringValue("KOD_SWIADCZENIA");
            Swiadczenie_podtyp = reader.GetStringValue("PODTYP_SWIADCZ");
            // The two dates are stored as read, and their order is not checked here.
            Data_od = reader.GetDateTimeValue("DATA_OD");
            Data_do = reader.GetDateTimeValue("DATA_DO");
            Tryb_przyjecia = reader.GetInt32Value("TRYB_PRZYJECIA");
            Dni_lecz = reader.GetInt32Value("DNI_LECZ");
            Usun = reader.GetInt32Value("USUN");
        }
        public Swiadczenie(int swiadId) {

        }

    }
}
