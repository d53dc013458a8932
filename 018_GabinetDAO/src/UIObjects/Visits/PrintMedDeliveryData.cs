/*
 * Holds the editable fields of a delivery print, including far and near values for the right and
 * left sides and a list of months, and reports whether any of them differ from the loaded values.
 * Each string field pairs a plain property with an XOriginal setter. That setter passes the loaded
 * text through ContextManager.DecryptString and stores the result as both baseline and current
 * value; flag setters do the same without decryption. The month list keeps the caller's list as
 * its baseline and a copy as the working list. IsChanged compares every pair, using MonthsEqual
 * for the lists, so baselines must be loaded before edits.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GabinetCustomPrints;
using GabinetObjects;
using GabinetDAO.Properties;

namespace GabinetDAO.UIObjects.Visits
{
    public class PrintMedDeliveryData : PrintBase
    {
        /// <summary>
        /// IsChanged does not read this field, so it never affects change detection.
        /// </summary>
        private int _printId;

        /// <summary>
        /// Current value and the baseline that IsChanged checks it against; the pattern repeats for
        /// each field below.
        /// </summary>
        private string _code;
        private string _codeOriginal;

        private string _numberOfParts;
        private string _numberOfPartsOriginal;

        private string _name;
        private string _nameOriginal;

        private string _additionalInfo;
        /// <summary>
        /// The property AddotionalInfoOriginal sets this baseline and also resets _additionalInfo.
        /// </summary>
        private string _addotionalInfoOriginal;

        private string _icdCode;
        private string _icdCodeOriginal;

        private bool _isPermament;
        private bool _isPermamentOriginal;

        private bool _isRightSide;
        private bool _isRightSideOriginal;

        private bool _isLeftSide;
        private bool _isLeftSideOriginal;

        private bool _isBothSides;
        private bool _isBothSidesOriginal;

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

        private string _farDistance;
        private string _farDistanceOriginal;

        private string _nearDistance;
        private string _nearDistanceOriginal;

        /// <summary>
        /// _monthNewOriginal holds the very list reference passed to MonthNewOriginal, while
        /// _monthNew gets a separate copy, so changes made through one do not show in the other.
        /// </summary>
        private List<int> _monthNew;
        private List<int> _monthNewOriginal;

        /// <summary>
        /// The baseline of this pair is not copied into the current value by its setter, unlike the
        /// other pairs.
        /// </summary>
        private bool _isMonthly;
        private bool _isMonthlyOriginal;





        public int PrintId
        {
            get { return _printId; }
            set { _printId = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string CodeOriginal
        {
            get { return _codeOriginal; }
            // The getter returns decrypted text, so passing CodeOriginal back into this setter
            // would run DecryptString on it a second time.
            set { _codeOriginal = ContextManager.DecryptString(value); _code = _codeOriginal; }
        }

        public string NumberOfParts
        {
            get { return _numberOfParts; }
            set { _numberOfParts = value; }
        }

        public string NumberOfPartsOriginal
        {
            get { return _numberOfPartsOriginal; }
            set { _numberOfPartsOriginal = ContextManager.DecryptString(value); _numberOfParts = _numberOfPartsOriginal; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string NameOriginal
        {
            get { return _nameOriginal; }
            set { _nameOriginal = ContextManager.DecryptString(value); _name = _nameOriginal; }
        }

        public string AdditionalInfo
        {
            get { return _additionalInfo; }
            set { _additionalInfo = value; }
        }

        public string AddotionalInfoOriginal
        {
            get { return _addotionalInfoOriginal; }
            set { _addotionalInfoOriginal = ContextManager.DecryptString(value); _additionalInfo = _addotionalInfoOriginal; }
        }

        public string IcdCode
        {
            get { return _icdCode; }
            set { _icdCode = value; }
        }

        public string IcdCodeOriginal
        {
            get { return _icdCodeOriginal; }
            set { _icdCodeOriginal = ContextManager.DecryptString(value); _icdCode = _icdCodeOriginal; }
        }

        public bool IsPermament
        {
            get { return _isPermament; }
            set { _isPermament = value; }
        }

        public bool IsPermamentOriginal
        {
            get { return _isPermamentOriginal; }
            // Flags are stored as given with no decryption, and the current flag is reset to the
            // same value.
            set { _isPermamentOriginal = value;  _isPermament = value; }
        }

        public bool IsRightSide
        {
            get { return _isRightSide; }
            set { _isRightSide = value; }
        }

        public bool IsRightSideOriginal
        {
            get { return _isRightSideOriginal; }
            set { _isRightSideOriginal = value; _isRightSide = value; }
        }

        public bool IsLeftSide
        {
            get { return _isLeftSide; }
            set { _isLeftSide = value; }
        }

        public bool IsLeftSideOriginal
        {
            get { return _isLeftSideOriginal; }
            set { _isLeftSideOriginal = value; _isLeftSide = value; }
        }

        public bool IsBothSides
        {
            get { return _isBothSides; }
            set { _isBothSides = value; }
        }

        public bool IsBothSidesOriginal
        {
            get { return _isBothSidesOriginal; }
            // The three side flags are independent fields; nothing here keeps them mutually
            // exclusive, and each is compared separately in IsChanged.
            set { _isBothSidesOriginal = value; _isBothSides = value; }
        }

        public string FarRightSphere
        {
            get { return _farRightSphere; }
            set { _farRightSphere = value; }
        }

        public string FarRightSphereOriginal
        {
            get { return _farRightSphereOriginal; }
            // Right after loading, the two fields hold the same string, so this pair compares
            // equal until FarRightSphere is edited.
            set { _farRightSphereOriginal = ContextManager.DecryptString(value); _farRightSphere = _farRightSphereOriginal; }
        }

        public string FarRightCylinder
        {
            get { return _farRightCylinder; }
            set { _farRightCylinder = value; }
        }

        public string FarRightCylinderOriginal
        {
            get { return _farRightCylinderOriginal; }
            set { _farRightCylinderOriginal = ContextManager.DecryptString(value); _farRightCylinder = _farRightCylinderOriginal; }
        }

        public string FarRightOs
        {
            get { return _farRightOs; }
            set { _farRightOs = value; }
        }

        public string FarRightOsOriginal
        {
            get { return _farRightOsOriginal; }
            set { _farRightOsOriginal = ContextManager.DecryptString(value); _farRightOs = _farRightOsOriginal; }
        }

        public string FarRightPrism
        {
            get { return _farRightPrism; }
            set { _farRightPrism = value; }
        }

        public string FarRightPrismOriginal
        {
            get { return _farRightPrismOriginal; }
            set { _farRightPrismOriginal = ContextManager.DecryptString(value); _farRightPrism = _farRightPrismOriginal; }
        }

        public string FarLeftSphere
        {
            get { return _farLeftSphere; }
            set { _farLeftSphere = value; }
        }

        public string FarLeftSphereOriginal
        {
            get { return _farLeftSphereOriginal; }
            set { _farLeftSphereOriginal = ContextManager.DecryptString(value); _farLeftSphere = _farLeftSphereOriginal; }
        }

        public string FarLeftCylinder
        {
            get { return _farLeftCylinder; }
            set { _farLeftCylinder = value; }
        }

        public string FarLeftCylinderOriginal
        {
            get { return _farLeftCylinderOriginal; }
            set { _farLeftCylinderOriginal = ContextManager.DecryptString(value); _farLeftCylinder = _farLeftCylinderOriginal; }
        }

        public string FarLeftOs
        {
            get { return _farLeftOs; }
            set { _farLeftOs = value; }
        }

        public string FarLeftOsOriginal
        {
            get { return _farLeftOsOriginal; }
            set { _farLeftOsOriginal = ContextManager.DecryptString(value); _farLeftOs = _farLeftOsOriginal; }
        }

        public string FarLeftPrism
        {
            get { return _farLeftPrism; }
            set { _farLeftPrism = value; }
        }

        public string FarLeftPrismOriginal
        {
            get { return _farLeftPrismOriginal; }
            set { _farLeftPrismOriginal = ContextManager.DecryptString(value); _farLeftPrism = _farLeftPrismOriginal; }
        }

        public string NearRightSphere
        {
            get { return _nearRightSphere; }
            set { _nearRightSphere = value; }
        }

        public string NearRightSphereOriginal
        {
            get { return _nearRightSphereOriginal; }
            // The near values follow the same load-then-edit rule as the far values; loading a
            // baseline discards any earlier edit to its field.
            set { _nearRightSphereOriginal = ContextManager.DecryptString(value); _nearRightSphere = _nearRightSphereOriginal; }
        }

        public string NearRightCylinder
        {
            get { return _nearRightCylinder; }
            set { _nearRightCylinder = value; }
        }

        public string NearRightCylinderOriginal
        {
            get { return _nearRightCylinderOriginal; }
            set { _nearRightCylinderOriginal = ContextManager.DecryptString(value); _nearRightCylinder = _nearRightCylinderOriginal; }
        }

        public string NearRightOs
        {
            get { return _nearRightOs; }
            set { _nearRightOs = value; }
        }

        public string NearRightOsOriginal
        {
            get { return _nearRightOsOriginal; }
            set { _nearRightOsOriginal = ContextManager.DecryptString(value); _nearRightOs = _nearRightOsOriginal; }
        }

        public string NearRightPrism
        {
            get { return _nearRightPrism; }
            set { _nearRightPrism = value; }
        }

        public string NearRightPrismOriginal
        {
            get { return _nearRightPrismOriginal; }
            set { _nearRightPrismOriginal = ContextManager.DecryptString(value); _nearRightPrism = _nearRightPrismOriginal; }
        }

        public string NearLeftSphere
        {
            get { return _nearLeftSphere; }
            set { _nearLeftSphere = value; }
        }

        public string NearLeftSphereOriginal
        {
            get { return _nearLeftSphereOriginal; }
            set { _nearLeftSphereOriginal = ContextManager.DecryptString(value); _nearLeftSphere = _nearLeftSphereOriginal; }
        }

        public string NearLeftCylinder
        {
            get { return _nearLeftCylinder; }
            set { _nearLeftCylinder = value; }
        }

        public string NearLeftCylinderOriginal
        {
            get { return _nearLeftCylinderOriginal; }
            set { _nearLeftCylinderOriginal = ContextManager.DecryptString(value); _nearLeftCylinder = _nearLeftCylinderOriginal; }
        }

        public string NearLeftOs
        {
            get { return _nearLeftOs; }
            set { _nearLeftOs = value; }
        }

        public string NearLeftOsOriginal
        {
            get { return _nearLeftOsOriginal; }
            set { _nearLeftOsOriginal = ContextManager.DecryptString(value); _nearLeftOs = _nearLeftOsOriginal; }
        }

        public string NearLeftPrism
        {
            get { return _nearLeftPrism; }
            set { _nearLeftPrism = value; }
        }

        public string NearLeftPrismOriginal
        {
            get { return _nearLeftPrismOriginal; }
            set { _nearLeftPrismOriginal = ContextManager.DecryptString(value); _nearLeftPrism = _nearLeftPrismOriginal; }
        }

        public string FarDistance
        {
            get { return _farDistance; }
            set { _farDistance = value; }
        }

        public string FarDistanceOriginal
        {
            get { return _farDistanceOriginal; }
            // Distances are kept as text, so IsChanged compares them as strings: two spellings of
            // the same number count as a change.
            set { _farDistanceOriginal = ContextManager.DecryptString(value); _farDistance = _farDistanceOriginal; }
        }

        public string NearDistance
        {
            get { return _nearDistance; }
            set { _nearDistance = value; }
        }

        public string NearDistanceOriginal
        {
            get { return _nearDistanceOriginal; }
            set { _nearDistanceOriginal = ContextManager.DecryptString(value); _nearDistance = _nearDistanceOriginal; }
        }

        public List<int> MonthNew
        {
            get { return _monthNew; }
            // Stores and returns the reference itself, so a caller that adds or removes items in
            // the returned list changes the working state directly.
            set { _monthNew = value; }
        }

        public List<int> MonthNewOriginal
        {
            get { return _monthNewOriginal; }
            // ToList builds a new list with the same items, so edits through MonthNew leave the
            // baseline intact and IsChanged can detect them. Because the baseline is the caller's
            // own list, later changes the caller makes to it move the baseline too. Passing null
            // throws ArgumentNullException from ToList after _monthNewOriginal has already been
            // set to null.
            set { _monthNewOriginal = value; _monthNew = _monthNewOriginal.ToList(); }
        }

        public bool isMonthly
        {
            get { return _isMonthly; }
            set { _isMonthly = value; }
        }

        public bool isMonthlyOriginal
        {
            get { return _isMonthlyOriginal; }
            // Sets only the baseline, so isMonthly keeps whatever value it had; if the two differ
            // when loading ends, IsChanged returns true.
            set { _isMonthlyOriginal = value; }
        }






        /// <summary>
        /// Reads the backing fields directly rather than the properties, and stops at the first
        /// pair that differs.
        /// </summary>
        public override bool IsChanged()
        {
            return _additionalInfo != _addotionalInfoOriginal 
                || _code != _codeOriginal 
                || _farDistance != _farDistanceOriginal 
                || _farLeftCylinder != _farLeftCylinderOriginal
                || _farLeftOs != _farLeftOsOriginal 
                || _farLeftPrism != _farLeftPrismOriginal 
                || _farLeftSphere != _farLeftSphereOriginal 
                || _farRightCylinder != _farRightCylinderOriginal 
                || _farRightOs != _farRightOsOriginal 
                || _farRightPrism != _farRightPrismOriginal
                || _farRightSphere != _farRightSphereOriginal
                || _icdCode != _icdCodeOriginal
                || _isBothSides != _isBothSidesOriginal
                || _isLeftSide != _isLeftSideOriginal 
                || _isPermament != _isPermamentOriginal
                || _isRightSide != _isRightSideOriginal
                || _name != _nameOriginal
                || _nearDistance != _nearDistanceOriginal
                || _nearLeftCylinder != _nearLeftCylinderOriginal
                || _nearLeftOs != _nearLeftOsOriginal
                || _nearLeftPrism != _nearLeftPrismOriginal
                || _nearLeftSphere != _nearLeftSphereOriginal 
                || _nearRightCylinder != _nearRightCylinderOriginal 
                || _nearRightOs != _nearRightOsOriginal
                || _nearRightPrism != _nearRightPrismOriginal
                || _nearRightSphere != _nearRightSphereOriginal
                || _numberOfParts != _numberOfPartsOriginal 
                || !MonthsEqual(_monthNew, _monthNewOriginal)
                || _isMonthly != _isMonthlyOriginal;
        }

        /// <summary>
        /// Two null lists, or the same list object, count as equal; exactly one null counts as
        /// different; otherwise items are compared one by one in order. For example, [3, 5] against
        /// [3, 5] is equal, while [5, 3] or [3, 5, 5] is not, so reordering the months counts as a
        /// change.
        /// </summary>
        private static bool MonthsEqual(List<int> first, List<int> second)
        {
            // Covers both lists being null, and MonthNew having been set to the very list held as
            // the baseline.
            if (first == second)
                return true;
            // Reached with a null only when exactly one side is null; the check keeps
            // SequenceEqual from getting a null argument, on which it would throw.
            if (first == null || second == null)
                return false;
            return first.SequenceEqual(second);
        }
    }
}
