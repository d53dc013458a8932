/*
 * Describes one licence offered during activation, with its module ids, counts, selectable items
 * and validity, and defines the order in which such licences sort. CompareTo puts choosable
 * licences first, then, among unchoosable ones, those whose module does not exist. After that it
 * groups by module id and server module id, and finally orders by the Valid string in descending
 * order.
 */
using System.Collections.Generic;
using CommonModule;
using SelteTix;
using System;

namespace PluginBase
{
    public class ActivationLicence : IComparable<ActivationLicence>
    {
        private int _availableAmount;
        private bool _canActivate;
        private int _installationsAmount;

        private bool _isChecked;
        /// <summary>
        /// Licences start choosable, and CompareTo uses this flag as its first sort key.
        /// </summary>
        private bool _isChoosable = true;
        private bool _isFixed;
        private bool _isHwInstalled;
        private List<IntStringPair> _items;
        private int _licenceId;
        private int _moduleId;
        private string _name;
        private IntStringPair _selectedItem;
        private int _serverModuleId;
        private string _valid;
        private InvalidReasonEnum _invalidReason;
        private List<IntStringPair> _assignedItems;


        /// <summary>
        /// Only the licence id is set here; the string, list and item fields stay null until
        /// assigned.
        /// </summary>
        public ActivationLicence(int licenceId)
        {
            _licenceId = licenceId;
        }

        public bool IsHwInstalled
        {
            get { return _isHwInstalled; }
            set { _isHwInstalled = value; }
        }

        public int ServerModuleId
        {
            get { return _serverModuleId; }
            set { _serverModuleId = value; }
        }

        public bool IsChecked
        {
            get { return _isChecked; }
            set { _isChecked = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public int InstallationsAmount
        {
            get { return _installationsAmount; }
            set { _installationsAmount = value; }
        }

        public int AvailableAmount
        {
            get { return _availableAmount; }
            set { _availableAmount = value; }
        }

        public bool IsFixed
        {
            get { return _isFixed; }
            set { _isFixed = value; }
        }

        public IntStringPair SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }

        public List<IntStringPair> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        public int LicenceId
        {
            get { return _licenceId; }
            set { _licenceId = value; }
        }

        public int ModuleId
        {
            get { return _moduleId; }
            set { _moduleId = value; }
        }

        public bool CanActivate
        {
            get { return _canActivate; }
            set { _canActivate = value; }
        }

        public string Valid
        {
            get { return _valid; }
            set { _valid = value; }
        }



        public bool IsChoosable
        {
            get { return _isChoosable; }
            set { _isChoosable = value; }
        }

        public InvalidReasonEnum InvalidReason
        {
            get { return _invalidReason; }
            set { _invalidReason = value; }
        }

        public List<IntStringPair> AssignedItems
        {
            get { return _assignedItems; }
            set { _assignedItems = value; }
        }

        /// <summary>
        /// Returns a negative number when this licence sorts before other. The checks run in a
        /// fixed order, and the first one that separates the two licences decides.
        /// </summary>
        public int CompareTo(ActivationLicence other)
        {
            // bool orders false before true, so comparing other's flag against this one reverses
            // that. If this licence is choosable and other is not, false.CompareTo(true) gives -1,
            // which places choosable licences first.
            if (IsChoosable != other.IsChoosable)
            {
                return other.IsChoosable.CompareTo(IsChoosable);
            }

            // Both tests require both licences to be unchoosable, so a ModuleNotExists reason only
            // moves a licence ahead of other unchoosable licences that have a different reason.
            if ((!IsChoosable) && InvalidReason == InvalidReasonEnum.ModuleNotExists && ( (!other.IsChoosable) && other.InvalidReason != InvalidReasonEnum.ModuleNotExists))
                return -1;
            if ((!IsChoosable) && InvalidReason != InvalidReasonEnum.ModuleNotExists && ((!other.IsChoosable) && other.InvalidReason == InvalidReasonEnum.ModuleNotExists))
                return 1;

            // Module ids above 2 form the first group, ordered by ascending ServerModuleId; for
            // example, server ids 7 and 3 put 3 first.
            if (ModuleId > 2 && other.ModuleId > 2)
            {
                if (ServerModuleId != other.ServerModuleId)
                {
                    return ServerModuleId.CompareTo(other.ServerModuleId);
                }
                // The arguments are swapped, so Valid sorts descending: with "B" here and "A" in
                // other, "A".CompareTo("B") is negative and this licence comes first.
                return other.Valid.CompareTo(Valid);
            }
            if (ModuleId > 2)
            {
                return -1;
            }
            if (other.ModuleId > 2)
            {
                return 1;
            }

            // Module id 1 forms the second group, with the same keys. Ids 0 and 2 and any negative
            // ids fall through to the last rule.
            if (ModuleId == 1 && other.ModuleId == 1)
            {
                if (ServerModuleId != other.ServerModuleId)
                {
                    return ServerModuleId.CompareTo(other.ServerModuleId);
                }
                return other.Valid.CompareTo(Valid);
            }
            if (ModuleId == 1)
            {
                return -1;
            }
            if (other.ModuleId == 1)
            {
                return 1;
            }

            // The remaining licences, whatever their module or server ids, are ordered only by
            // Valid, descending.
            return other.Valid.CompareTo(Valid);
        }
    }
}
