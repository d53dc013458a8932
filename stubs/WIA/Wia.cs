// Stand-in for Windows Image Acquisition (the WIA automation COM library, used through its interop
// assembly Interop.WIA), which exists only on Windows and which no registry serves. It has only what
// 021's ScannersManager calls: picking a scanner through CommonDialog, the scanner's items and their
// properties, and the transfer of a scanned image. No scanner is attached here, so ShowSelectDevice
// fails with WIA's "no device available" error (0x80210015), as WIA does on a computer without a scanner.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace WIA
{
    public enum WiaDeviceType
    {
        ScannerDeviceType = 1
    }

    public enum WiaSubType
    {
        UnspecifiedSubType = 0,
        RangeSubType = 1,
        ListSubType = 2
    }

    public class Device
    {
        public Items Items { get; internal set; }
    }

    // A device's items, numbered from 1 as in all WIA collections.
    public class Items
    {
        internal readonly List<Item> List = new List<Item>();

        public Item this[int index] => List[index - 1];
    }

    public class Item
    {
        // The page the device holds for the next transfer; null when its feeder or glass is empty.
        internal byte[] Page;

        public Properties Properties { get; } = new Properties();
    }

    // An item's properties, found by property ID written as a string.
    public class Properties
    {
        internal readonly List<Property> List = new List<Property>();

        public bool Exists(object index) => Find(index) != null;

        public Property this[object index] =>
            Find(index) ?? throw new COMException("Exception from HRESULT: 0x80210008", unchecked((int)0x80210008));

        private Property Find(object index) =>
            List.FirstOrDefault(p => p.PropertyID.ToString() == index.ToString());
    }

    public class Property
    {
        private object _value;

        internal int PropertyID;
        public bool IsReadOnly { get; internal set; }
        public WiaSubType SubType { get; internal set; }
        public int SubTypeMin { get; internal set; }
        public int SubTypeMax { get; internal set; }
        public int SubTypeStep { get; internal set; }
        public Vector SubTypeValues { get; internal set; }

        // The device refuses a read-only property or a value outside the property's range or list
        // (E_INVALIDARG).
        public object Value
        {
            get { return _value; }
            set
            {
                int v = System.Convert.ToInt32(value);
                bool valid = !IsReadOnly
                    && (SubType != WiaSubType.RangeSubType || (v >= SubTypeMin && v <= SubTypeMax))
                    && (SubType != WiaSubType.ListSubType || SubTypeValues.Items.Any(x => System.Convert.ToInt32(x) == v));
                if (!valid)
                    throw new COMException("The parameter is incorrect.", unchecked((int)0x80070057));
                _value = value;
            }
        }
    }

    // A list of values, numbered from 1; BinaryData gives the bytes when it holds a file.
    public class Vector
    {
        internal readonly List<object> Items;

        internal Vector(IEnumerable<object> items)
        {
            Items = items.ToList();
        }

        public int Count => Items.Count;

        public object this[int index] => Items[index - 1];

        public object BinaryData => Items.Cast<byte>().ToArray();
    }

    public class ImageFile
    {
        internal ImageFile(byte[] data)
        {
            FileData = new Vector(data.Cast<object>());
        }

        public Vector FileData { get; }
    }

    public interface CommonDialog
    {
        Device ShowSelectDevice(WiaDeviceType DeviceType, bool AlwaysSelectDevice, bool CancelError);
        object ShowTransfer(Item Item, string FormatID, bool CancelError);
    }

    public class CommonDialogClass : CommonDialog
    {
        // With no device attached WIA fails with WIA_S_NO_DEVICE_AVAILABLE.
        public Device ShowSelectDevice(WiaDeviceType DeviceType, bool AlwaysSelectDevice, bool CancelError)
        {
            throw new COMException("Exception from HRESULT: 0x80210015", unchecked((int)0x80210015));
        }

        // Hands over the page the item holds as the device gave it; an empty feeder or glass fails
        // with WIA_ERROR_PAPER_EMPTY.
        public object ShowTransfer(Item Item, string FormatID, bool CancelError)
        {
            if (Item.Page == null)
                throw new COMException("Exception from HRESULT: 0x80210003", unchecked((int)0x80210003));
            return new ImageFile(Item.Page);
        }
    }
}
