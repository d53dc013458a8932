/*
 * Exception that carries a guardian and a patient display text; its message, "Empty
 * GuardianRelationship (...) Patient (...)", is built once in the constructor and returned
 * unchanged by the overridden Message.
 */
using System;

namespace EDM2Export.Exceptions
{
    public class EmptyPatientGuardianRelationshipException : Exception
    {
        private string _errorMessage; 

        public EmptyPatientGuardianRelationshipException(string guardianDisplayText, string patientDisplayText)
            : base()
        {
            this.GuardianDisplayText = guardianDisplayText;
            this.PatientDisplayText = patientDisplayText;
            // The base constructor gets no message, so this text is seen only through the Message
            // override below.
            _errorMessage = "Empty GuardianRelationship (" + this.GuardianDisplayText + ") Patient (" + this.PatientDisplayText + ")"; 
            
        }

        public string GuardianDisplayText { get; private set; }
        public string PatientDisplayText { get; private set; }

        public override string Message
        {
            get { return _errorMessage; }
        }
    }
}
