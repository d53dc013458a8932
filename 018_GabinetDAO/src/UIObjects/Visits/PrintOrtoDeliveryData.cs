/*
 * Carries the fields of an orthopedic supply order for printing and tracks whether the user edited
 * them. Each editable value has a twin whose name ends in Original. Loading code sets the Original
 * property, whose setter stores the value and copies it into the editable field, so both start
 * equal; string values first pass through ContextManager.DecryptString. Edits then go through the
 * plain properties only. IsChanged compares all 27 pairs on each call, so an edit that is undone
 * reports no change, and PrintId is left out of the comparison.
 */
using System;
using System.Windows;
using GabinetCustomPrints;

namespace GabinetDAO.UIObjects.Visits
{
    /// <summary>
    /// Dane do wydruki z zlecenia na zaopatrzenie ortopedyczne
    /// </summary>
    public class PrintOrtoDeliveryData : PrintBase
    {
        /// <summary>
        /// Identifier of the print record. It has no Original twin and IsChanged ignores it, so
        /// changing it alone never marks the object as edited.
        /// </summary>
        private int _printId;
        private string _code;
        /// <summary>
        /// Baseline for _code. It holds the decrypted text rather than the value passed to
        /// CodeOriginal, and the same holds for every string field here that ends in Original.
        /// </summary>
        private string _codeOriginal;
        private string _numberOfParts;
        private string _numberOfPartsOriginal;
        private string _name;
        private string _nameOriginal;
        private string _additionalInfo;
        /// <summary>
        /// Baseline paired with _additionalInfo and set through AddotionalInfoOriginal; IsChanged
        /// compares these two fields.
        /// </summary>
        private string _addotionalInfoOriginal;
        private string _icdCode;
        private string _icdCodeOriginal;
        /// <summary>
        /// Boolean pairs like this one keep the raw value as their baseline and are not decrypted.
        /// They stay false until an Original setter runs.
        /// </summary>
        private bool _isPermament;
        private bool _isPermamentOriginal;
        private bool _isRightSide;
        private bool _isRightSideOriginal;
        private bool _isLeftSide;
        private bool _isLeftSideOriginal;
        private bool _isBothSides;
        private bool _isBothSidesOriginal;
        /// <summary>
        /// Far right-side lens values (sphere, cylinder, os, prism) with their baselines. Like all
        /// the lens fields they are free text, so "1.00" and "1,00" count as different values in
        /// IsChanged, and no numeric range is checked.
        /// </summary>
        private string _farRightSphere;
        private string _farRightSphereOriginal;
        private string _farRightCylinder;
        private string _farRightCylinderOriginal;
        private string _farRightOs;
        private string _farRightOsOriginal;
        private string _farRightPrism;
        private string _farRightPrismOriginal;
        private string _farLeftSphere;
        private string _farLeftSphereOriginal;
        private string _farLeftCylinder;
        private string _farLeftCylinderOriginal;
        private string _farLeftOs;
        private string _farLeftOsOriginal;
        private string _farLeftPrism;
        private string _farLeftPrismOriginal;
        /// <summary>
        /// The near values mirror the far block field for field, each with its own baseline, so the
        /// right and left sets are compared independently.
        /// </summary>
        private string _nearRightSphere;
        private string _nearRightSphereOriginal;
        private string _nearRightCylinder;
        private string _nearRightCylinderOriginal;
        private string _nearRightOs;
        private string _nearRightOsOriginal;
        private string _nearRightPrism;
        private string _nearRightPrismOriginal;
        private string _nearLeftSphere;
        private string _nearLeftSphereOriginal;
        private string _nearLeftCylinder;
        private string _nearLeftCylinderOriginal;
        private string _nearLeftOs;
        private string _nearLeftOsOriginal;
        private string _nearLeftPrism;
        private string _nearLeftPrismOriginal;
        /// <summary>
        /// The far and near distances are also strings and follow the same decrypt-and-copy pattern
        /// as the lens values.
        /// </summary>
        private string _farDistance;
        private string _farDistanceOriginal;
        private string _nearDistance;
        private string _nearDistanceOriginal;

        /// <summary>
        /// Plain pass-through with no baseline, kept out of change tracking.
        /// </summary>
        public Int32 PrintId
        {
            get { return _printId; }
            set { _printId = value; }
        }

        public String Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// Load path for Code. Call this setter, not Code, when filling the object from stored
        /// data, because only this one resets the baseline. Calling it after an edit overwrites
        /// that edit and clears its change.
        /// </summary>
        public String CodeOriginal
        {
            get { return _codeOriginal; }
            set
            {
                // The baseline keeps the decrypted text, so CodeOriginal returns plain text and
                // IsChanged compares plain text with plain text.
                _codeOriginal = ContextManager.DecryptString(value);
                // Copying into _code makes the pair equal right after loading. Without it,
                // IsChanged would report a change for every loaded value that decrypts to anything
                // other than null.
                _code = _codeOriginal;
            }
        }

        public String NumberOfParts
        {
            get { return _numberOfParts; }
            set { _numberOfParts = value; }
        }

        /// <summary>
        /// NumberOfParts is kept as text, not as a number, so "2" and "02" are different values and
        /// count as a change.
        /// </summary>
        public String NumberOfPartsOriginal
        {
            get { return _numberOfPartsOriginal; }
            set
            {
                _numberOfPartsOriginal = ContextManager.DecryptString(value);
                _numberOfParts = _numberOfPartsOriginal;
            }
        }

        public String Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public String NameOriginal
        {
            get { return _nameOriginal; }
            set
            {
                _nameOriginal = ContextManager.DecryptString(value);
                _name = _nameOriginal;
            }
        }

        public String AdditionalInfo
        {
            get { return _additionalInfo; }
            set { _additionalInfo = value; }
        }

        /// <summary>
        /// Sets both the baseline and the current value of AdditionalInfo in one step, after
        /// decryption.
        /// </summary>
        public String AddotionalInfoOriginal
        {
            get { return _addotionalInfoOriginal; }
            set
            {
                _addotionalInfoOriginal = ContextManager.DecryptString(value);
                _additionalInfo = _addotionalInfoOriginal;
            }
        }
        
        public String IcdCode
        {
            get { return _icdCode; }
            set { _icdCode = value; }
        }

        /// <summary>
        /// IcdCode is free text like the other fields, and no format check is made on load or on
        /// edit.
        /// </summary>
        public String IcdCodeOriginal
        {
            get { return _icdCodeOriginal; }
            set
            {
                _icdCodeOriginal = ContextManager.DecryptString(value);
                _icdCode = _icdCodeOriginal;
            }
        }

        public Boolean IsPermament
        {
            get { return _isPermament; }
            set { _isPermament = value; }
        }

        /// <summary>
        /// Boolean load path. The value is stored as given, with no decryption, and copied into
        /// IsPermament so the pair starts equal.
        /// </summary>
        public Boolean IsPermamentOriginal
        {
            get { return _isPermamentOriginal; }
            set
            {
                _isPermamentOriginal = value;
                _isPermament = value;
            }
        }

        /// <summary>
        /// The three side flags are separate booleans, each with its own baseline. Nothing in this
        /// class ties them together, so setting one does not clear the others.
        /// </summary>
        public Boolean IsRightSide
        {
            get { return _isRightSide; }
            set { _isRightSide = value; }
        }

        public Boolean IsRightSideOriginal
        {
            get { return _isRightSideOriginal; }
            set
            {
                _isRightSideOriginal = value;
                _isRightSide = value;
            }
        }

        public Boolean IsLeftSide
        {
            get { return _isLeftSide; }
            set { _isLeftSide = value; }
        }

        public Boolean IsLeftSideOriginal
        {
            get { return _isLeftSideOriginal; }
            set
            {
                _isLeftSideOriginal = value;
                _isLeftSide = value;
            }
        }

        public Boolean IsBothSides
        {
            get { return _isBothSides; }
            set { _isBothSides = value; }
        }

        /// <summary>
        /// The both-sides flag has its own baseline and takes part in IsChanged even when the left
        /// and right flags are also set.
        /// </summary>
        public Boolean IsBothSidesOriginal
        {
            get { return _isBothSidesOriginal; }
            set
            {
                _isBothSidesOriginal = value;
                _isBothSides = value;
            }
        }

        public String FarRightSphere
        {
            get { return _farRightSphere; }
            set { _farRightSphere = value; }
        }

        /// <summary>
        /// From here on, every lens and distance value repeats the pattern: decrypt into the
        /// baseline, then copy into the editable field.
        /// </summary>
        public String FarRightSphereOriginal
        {
            get { return _farRightSphereOriginal; }
            set
            {
                _farRightSphereOriginal = ContextManager.DecryptString(value);
                _farRightSphere = _farRightSphereOriginal;
            }
        }
        
        public String FarRightCylinder
        {
            get { return _farRightCylinder; }
            set { _farRightCylinder = value; }
        }

        public String FarRightCylinderOriginal
        {
            get { return _farRightCylinderOriginal; }
            set
            {
                _farRightCylinderOriginal = ContextManager.DecryptString(value);
                _farRightCylinder = _farRightCylinderOriginal;
            }
        }

        public String FarRightOs
        {
            get { return _farRightOs; }
            set { _farRightOs = value; }
        }

        /// <summary>
        /// Os values are held and compared as plain strings; nothing here parses or validates them.
        /// </summary>
        public String FarRightOsOriginal
        {
            get { return _farRightOsOriginal; }
            set
            {
                _farRightOsOriginal = ContextManager.DecryptString(value);
                _farRightOs = _farRightOsOriginal;
            }
        }

        public String FarRightPrism
        {
            get { return _farRightPrism; }
            set { _farRightPrism = value; }
        }

        public String FarRightPrismOriginal
        {
            get { return _farRightPrismOriginal; }
            set
            {
                _farRightPrismOriginal = ContextManager.DecryptString(value);
                _farRightPrism = _farRightPrismOriginal;
            }
        }

        public String FarLeftSphere
        {
            get { return _farLeftSphere; }
            set { _farLeftSphere = value; }
        }

        /// <summary>
        /// The left-side far values use fields separate from the right side, so editing one side
        /// never touches the other side's baseline.
        /// </summary>
        public String FarLeftSphereOriginal
        {
            get { return _farLeftSphereOriginal; }
            set
            {
                _farLeftSphereOriginal = ContextManager.DecryptString(value);
                _farLeftSphere = _farLeftSphereOriginal;
            }
        }

        public String FarLeftCylinder
        {
            get { return _farLeftCylinder; }
            set { _farLeftCylinder = value; }
        }

        public String FarLeftCylinderOriginal
        {
            get { return _farLeftCylinderOriginal; }
            set
            {
                _farLeftCylinderOriginal = ContextManager.DecryptString(value);
                _farLeftCylinder = _farLeftCylinderOriginal;
            }
        }

        public String FarLeftOs
        {
            get { return _farLeftOs; }
            set { _farLeftOs = value; }
        }

        public String FarLeftOsOriginal
        {
            get { return _farLeftOsOriginal; }
            set
            {
                _farLeftOsOriginal = ContextManager.DecryptString(value);
                _farLeftOs = _farLeftOsOriginal;
            }
        }

        public String FarLeftPrism
        {
            get { return _farLeftPrism; }
            set { _farLeftPrism = value; }
        }

        public String FarLeftPrismOriginal
        {
            get { return _farLeftPrismOriginal; }
            set
            {
                _farLeftPrismOriginal = ContextManager.DecryptString(value);
                _farLeftPrism = _farLeftPrismOriginal;
            }
        }

        public String NearRightSphere
        {
            get { return _nearRightSphere; }
            set { _nearRightSphere = value; }
        }

        public String NearRightSphereOriginal
        {
            get { return _nearRightSphereOriginal; }
            set
            {
                _nearRightSphereOriginal = ContextManager.DecryptString(value);
                _nearRightSphere = _nearRightSphereOriginal;
            }
        }

        public String NearRightCylinder
        {
            get { return _nearRightCylinder; }
            set { _nearRightCylinder = value; }
        }

        public String NearRightCylinderOriginal
        {
            get { return _nearRightCylinderOriginal; }
            set
            {
                _nearRightCylinderOriginal = ContextManager.DecryptString(value);
                _nearRightCylinder = _nearRightCylinderOriginal;
            }
        }

        public String NearRightOs
        {
            get { return _nearRightOs; }
            set { _nearRightOs = value; }
        }

        public String NearRightOsOriginal
        {
            get { return _nearRightOsOriginal; }
            set
            {
                _nearRightOsOriginal = ContextManager.DecryptString(value);
                _nearRightOs = _nearRightOsOriginal;
            }
        }

        public String NearRightPrism
        {
            get { return _nearRightPrism; }
            set { _nearRightPrism = value; }
        }

        public String NearRightPrismOriginal
        {
            get { return _nearRightPrismOriginal; }
            set
            {
                _nearRightPrismOriginal = ContextManager.DecryptString(value);
                _nearRightPrism = _nearRightPrismOriginal;
            }
        }

        /// <summary>
        /// The near left values close the lens block, and their edits are detected the same way as
        /// the far ones.
        /// </summary>
        public String NearLeftSphere
        {
            get { return _nearLeftSphere; }
            set { _nearLeftSphere = value; }
        }

        public String NearLeftSphereOriginal
        {
            get { return _nearLeftSphereOriginal; }
            set
            {
                _nearLeftSphereOriginal = ContextManager.DecryptString(value);
                _nearLeftSphere = _nearLeftSphereOriginal;
            }
        }

        public String NearLeftCylinder
        {
            get { return _nearLeftCylinder; }
            set { _nearLeftCylinder = value; }
        }

        public String NearLeftCylinderOriginal
        {
            get { return _nearLeftCylinderOriginal; }
            set
            {
                _nearLeftCylinderOriginal = ContextManager.DecryptString(value);
                _nearLeftCylinder = _nearLeftCylinderOriginal;
            }
        }

        public String NearLeftOs
        {
            get { return _nearLeftOs; }
            set { _nearLeftOs = value; }
        }

        public String NearLeftOsOriginal
        {
            get { return _nearLeftOsOriginal; }
            set
            {
                _nearLeftOsOriginal = ContextManager.DecryptString(value);
                _nearLeftOs = _nearLeftOsOriginal;
            }
        }

        public String NearLeftPrism
        {
            get { return _nearLeftPrism; }
            set { _nearLeftPrism = value; }
        }

        /// <summary>
        /// Setting this baseline after the user edited NearLeftPrism discards that edit, because
        /// the setter's copy step overwrites the editable field.
        /// </summary>
        public String NearLeftPrismOriginal
        {
            get { return _nearLeftPrismOriginal; }
            set
            {
                _nearLeftPrismOriginal = ContextManager.DecryptString(value);
                _nearLeftPrism = _nearLeftPrismOriginal;
            }
        }

        /// <summary>
        /// FarDistance is the editable value. Editing it back to match FarDistanceOriginal makes
        /// the pair compare equal again.
        /// </summary>
        public String FarDistance
        {
            get { return _farDistance; }
            set { _farDistance = value; }
        }

        public String FarDistanceOriginal
        {
            get { return _farDistanceOriginal; }
            set
            {
                _farDistanceOriginal = ContextManager.DecryptString(value);
                _farDistance = _farDistanceOriginal;
            }
        }

        public String NearDistance
        {
            get { return _nearDistance; }
            set { _nearDistance = value; }
        }

        /// <summary>
        /// This is the last of the decrypted pairs. A null or empty incoming value goes through
        /// DecryptString like any other, and whatever that returns becomes the starting value of
        /// NearDistance.
        /// </summary>
        public String NearDistanceOriginal
        {
            get { return _nearDistanceOriginal; }
            set
            {
                _nearDistanceOriginal = ContextManager.DecryptString(value);
                _nearDistance = _nearDistanceOriginal;
            }
        }

        /// <summary>
        /// Reports whether any of the 27 editable values differs from its baseline. The result is
        /// recomputed from the fields on each call, so there is no dirty flag to reset after
        /// saving. To make saved values the new baseline, the Original properties have to be set
        /// again.
        /// </summary>
        public override Boolean IsChanged()
        {
            // String comparison here is by value and case-sensitive, and null differs from an
            // empty string. Example: after NameOriginal decrypts to "Abc", Name is "Abc" and this
            // returns false. Setting Name to "abc" makes it return true, and setting it back to
            // "Abc" makes it return false again.
            return _additionalInfo != _addotionalInfoOriginal ||
                _code != _codeOriginal ||
                _farDistance != _farDistanceOriginal ||
                _farLeftCylinder != _farLeftCylinderOriginal ||
                _farLeftOs != _farLeftOsOriginal ||
                _farLeftPrism != _farLeftPrismOriginal ||
                _farLeftSphere != _farLeftSphereOriginal ||
                _farRightCylinder != _farRightCylinderOriginal ||
                _farRightOs != _farRightOsOriginal ||
                _farRightPrism != _farRightPrismOriginal ||
                _farRightSphere != _farRightSphereOriginal ||
                _icdCode != _icdCodeOriginal ||
                _isBothSides != _isBothSidesOriginal ||
                _isLeftSide != _isLeftSideOriginal ||
                _isPermament != _isPermamentOriginal ||
                _isRightSide != _isRightSideOriginal ||
                _name != _nameOriginal ||
                _nearDistance != _nearDistanceOriginal ||
                _nearLeftCylinder != _nearLeftCylinderOriginal ||
                _nearLeftOs != _nearLeftOsOriginal ||
                _nearLeftPrism != _nearLeftPrismOriginal ||
                _nearLeftSphere != _nearLeftSphereOriginal ||
                _nearRightCylinder != _nearRightCylinderOriginal ||
                _nearRightOs != _nearRightOsOriginal ||
                _nearRightPrism != _nearRightPrismOriginal ||
                _nearRightSphere != _nearRightSphereOriginal ||
                _numberOfParts != _numberOfPartsOriginal;
        }
    }
}
