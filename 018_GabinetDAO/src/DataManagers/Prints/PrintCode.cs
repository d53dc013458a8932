namespace GabinetDAO.DataManagers.Prints
{
    /// <summary>
    /// The kinds of prints the patient's prints history can be filtered by.
    /// </summary>
    public static class PrintCode
    {
        public const string All = "01";
        public const string HospitalRef = "02";
        public const string SpecialistRef = "03";
        public const string TransportRef = "04";
        public const string ZusZlaRef = "05";
        public const string Noinstitute = "06";
        public const string Individual = "07";
        public const string Medical = "08";
    }
}
