namespace GabinetDAO.UIObjects.UnitData
{
    /// <summary>
    /// A cell (the place where a unit gives its services) in the short form the lists use.
    /// </summary>
    public class CellBase
    {
        public int CellID { get; set; }
        public int UnitIDX { get; set; }
        public string Name { get; set; }
        public string FullName { get; set; }
        public bool IsActive { get; set; }
        public bool? ReferralRequired { get; set; }
        public bool UseBooking { get; set; }
        public bool UseMailNotifications { get; set; }
        public bool UseSmsNotifications { get; set; }
        /// <summary>
        /// The cell's active NFZ waiting list, -1 when it has none.
        /// </summary>
        public int NfzQueueId { get; set; }

        public string NameEncrypted { set { Name = ContextManager.DecryptString(value); } }
        public string FullNameEncrypted { set { FullName = ContextManager.DecryptString(value); } }
    }
}
