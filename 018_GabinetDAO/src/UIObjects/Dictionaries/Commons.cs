using GabinetObjects.Base;

namespace GabinetDAO.UIObjects.Dictionaries
{
    /// <summary>
    /// A commune (gmina) with the county and the voivodeship it lies in.
    /// </summary>
    public class Commons : BaseDictionaryData
    {
        public short CountyIDX { get; set; }
        public string CountyName { get; set; }
        public byte StateIDX { get; set; }
        public string StateName { get; set; }
        /// <summary>
        /// A commune's dictionary code is its TERYT code.
        /// </summary>
        public string Teryt { get { return Code; } }
    }
}
