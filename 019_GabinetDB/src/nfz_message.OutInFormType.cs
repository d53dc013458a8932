namespace GabinetDB
{
    public partial class nfz_message
    {
        /// <summary>
        /// Direction of a stored message, kept as the message_status id that NfzMessagesManager.SaveNewXml
        /// takes: 1 for a message the practice sends, 3 for one received from the fund.
        /// </summary>
        public enum OutInFormType
        {
            PlMessage = 1,
            NfzToPlMessage = 3,
        }
    }
}
