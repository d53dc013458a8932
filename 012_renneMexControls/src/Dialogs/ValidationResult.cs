namespace renneMex.Controls.Dialogs
{
    /// <summary>
    /// One finding of a validation: its level and the message shown to the user.
    /// </summary>
    public class ValidationResult
    {
        /// <summary>
        /// None: nothing was checked. NfzErrorOverDb: the data differ, and those of the NFZ are
        /// taken over the database's.
        /// </summary>
        public enum Level
        {
            None,
            Ok,
            Info,
            Notice,
            Warning,
            Error,
            NfzErrorOverDb,
        }

        public Level LevelResult { get; set; }
        public string Message { get; set; }
    }
}
