/*
 * Holds staff keyed by integer, lists of declarations keyed by integer, a separate declaration
 * list, a version number and a list of validation results. Two read-only properties summarize the
 * validation results by severity: one picks an icon and the other picks a level. Both check Error
 * first, then Warning, then Info, so the most severe level present wins. Neither checks for null,
 * so ValidationResults must be assigned before either summary is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NfzMessages.Commons;
using renneMex.Controls.Dialogs;
using renneMex.Resources.Properties;
using renneMex.Icons;
using System.Drawing;

namespace NfzMessages.Declarations
{
    public class NfzDeclarationsData
    {
        /// <summary>
        /// Starts at 1 unless a caller assigns another value.
        /// </summary>
        private int _version = 1;

        private Dictionary<int, NfzStaffBase> _staff;
        private Dictionary<int, List<NfzDeclarationData>> _declarations;
        private List<NfzDeclarationData> _declarationsSpec;
        private List<ValidationResult> _validationResults;

        public Dictionary<int, List<NfzDeclarationData>> Declarations
        {
            get { return _declarations; }
            set { _declarations = value; }
        }

        public Dictionary<int, NfzStaffBase> Staff
        {
            get { return _staff; }
            set { _staff = value; }
        }

        public List<NfzDeclarationData> DeclarationsSpec
        {
            get { return _declarationsSpec; }
            set { _declarationsSpec = value; }
        }

        public int Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public List<ValidationResult> ValidationResults
        {
            get { return _validationResults; }
            set { _validationResults = value; }
        }

        public Image ValidationImage
        {
            get
            {
                // An empty list means nothing was flagged and shows the check symbol. A non-empty
                // list whose entries all have levels other than Error, Warning or Info falls
                // through to the empty image.
                if (_validationResults.Count == 0)
                    return Resources.Symbol_Check;
                else if (_validationResults.Any(e => e.LevelResult == ValidationResult.Level.Error))
                    return MPIcons.Symbol_Error_16;
                else if (_validationResults.Any(e => e.LevelResult == ValidationResult.Level.Warning))
                    return MPIcons.Symbol_Warning_16;
                else if (_validationResults.Any(e => e.LevelResult == ValidationResult.Level.Info))
                    return MPIcons.Symbol_Information_16;
                else
                    return Resources.empty;
            }
        }

        public ValidationResult.Level ValidationDataResult
        {
            get
            {
                // Mirrors ValidationImage case for case. A list holding only entries at other
                // levels yields None, the same as an empty list. Example: one Info entry and one
                // Warning entry give Warning.
                if (_validationResults.Count == 0)
                    return ValidationResult.Level.None;
                else if (_validationResults.Any(e => e.LevelResult == ValidationResult.Level.Error))
                    return ValidationResult.Level.Error;
                else if (_validationResults.Any(e => e.LevelResult == ValidationResult.Level.Warning))
                    return ValidationResult.Level.Warning;
                else if (_validationResults.Any(e => e.LevelResult == ValidationResult.Level.Info))
                    return ValidationResult.Level.Info;
                else
                    return ValidationResult.Level.None;
            }
        }
    }
}
