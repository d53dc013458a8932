namespace NfzMessages.Messages
{
    /// <summary>
    /// A problem that the fund reports in a message (element "problem": kod, opis, waga). The
    /// weight ("waga") names the problem type: B error, O warning, I information, S technical status.
    /// </summary>
    public class NfzMessageError
    {
        public enum ProblemTypes
        {
            Error,
            Warning,
            Information,
            TechnicalStatus,
            MedAppServiceDataNumberInvalid
        }

        private string _weight;

        public long ID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string AdditionalDescription { get; set; }
        public ProblemTypes ProblemType { get; set; }

        /// <summary>
        /// Setting the weight also sets the problem type that it names.
        /// </summary>
        public string Weight
        {
            get { return _weight; }
            set
            {
                _weight = value;
                ProblemType = GetProblemType(value);
            }
        }

        /// <summary>
        /// An empty or unknown weight counts as an error.
        /// </summary>
        public static ProblemTypes GetProblemType(string weight)
        {
            switch ((weight ?? string.Empty).Trim().ToUpper())
            {
                case "O":
                    return ProblemTypes.Warning;
                case "I":
                    return ProblemTypes.Information;
                case "S":
                    return ProblemTypes.TechnicalStatus;
                default:
                    return ProblemTypes.Error;
            }
        }

        public static string GetProblemCode(ProblemTypes type)
        {
            switch (type)
            {
                case ProblemTypes.Warning:
                    return "O";
                case ProblemTypes.Information:
                    return "I";
                case ProblemTypes.TechnicalStatus:
                    return "S";
                default:
                    return "B";
            }
        }
    }
}
