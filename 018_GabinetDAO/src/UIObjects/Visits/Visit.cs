namespace GabinetDAO.UIObjects.Visits
{
    public static class Visit
    {
        /// <summary>
        /// Rows of the visit kinds' dictionary (visitkinds) that terms default to.
        /// </summary>
        public enum VisitKindGab : byte
        {
            /// <summary>An ordinary visit (the kind POZ doctors' visits get).</summary>
            Wizyta = 1
        }
    }
}
