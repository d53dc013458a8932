/*
 * Scans one page through the WIA common dialog and returns it as JPEG bytes, re-encoded at the
 * quality set in the gabinetScanQuality profile setting. State is static and shared: the dialog is
 * created with the type, the chosen device is kept in Scanner across calls, and each Acquire
 * resets withFeeder. Acquire first tries the kept device, selecting one if none is kept. After any
 * failure it forgets the device, asks the user again and always applies InitializeITEM.
 * InitializeITEM sets the resolution, an A4-sized extent and, when accepted, a grayscale intent on
 * the device's first item.
 */
using System;
using SelteTix;
using System.Windows;
using WIA;
using PluginBase;
using renneMex.Controls.Dialogs;

namespace GabinetModule.Managers
{


    public partial class ScannersManager
    {
        /// <summary>
        /// Created by the static initializer. Because InitializeDialog rethrows, a failure appears
        /// as a TypeInitializationException on first use of the class, and the type then stays
        /// unusable for the process.
        /// </summary>
        static private WIA.CommonDialog Dialog1 = InitializeDialog();

        /// <summary>
        /// Device picked by the user, reused by later Acquire calls until a failed attempt clears
        /// it.
        /// </summary>
        private static WIA.Device Scanner;

        /// <summary>
        /// Read by InitializeITEM to select the document feeder; Acquire sets it to false at the
        /// start of every call.
        /// </summary>
        private static bool withFeeder = false;

        public static WIA.CommonDialog InitializeDialog()
        {

                       
            try
            {
                WIA.CommonDialog _Dialog = new WIA.CommonDialogClass();

                return _Dialog;
            }
            catch (Exception ex)
            { 
                SelteTix.SelteTix.LogError(ex,"Error in ScannersManager.InitializeDialog()");
                throw;
            }
            
        }


        

        /// <summary>
        /// Values for the document-handling select property; InitializeITEM writes the feeder value
        /// when withFeeder is set.
        /// </summary>
        private const int WIA_DPS_DOCUMENT_HANDLING_SELECT_FEEDER = 0x00000001;
        private const int WIA_DPS_DOCUMENT_HANDLING_SELECT_FLATBED = 0x00000002;
        private const int WIA_DPS_DOCUMENT_HANDLING_STATUS_FEED_READY = 0x00000001;


        private const int WIA_DIP_FIRST = 2;
        private const int WIA_DPA_FIRST = 1026;
        private const int WIA_DPC_FIRST = 2050;
        private const int WIA_DPS_FIRST = 3074;
        private const int WIA_IPA_FIRST = 4098;
        private const int WIA_IPC_FIRST = 5122;
        private const int WIA_IPS_FIRST = 6146;


        #region >= Color Profile default property IDs

        private const int WIA_IPS_PAGES = 3096;

        #endregion

        private const int WIA_RESERVED_FOR_NEW_PROPS = 1024;

        private const int WIA_DPS_PAGE_SIZE = 3097;
        private const int WIA_DPS_PAGE_WIDTH = 3098;
        private const int WIA_DPS_PAGE_HEIGHT = 3099;
        private const int WIA_IPS_ORIENTATION = 6156;
        private const int WIA_IPS_XPOS = 6149;
        private const int WIA_IPS_YPOS = 6150;

        private const int WIA_IPS_XEXTENT = 6151;
        private const int WIA_IPS_YEXTENT = 6152;
        private const int WIA_PAGE_A4 = 0;
        private const int WIA_PAGE_LETTER = 1;
        private const int WIA_PAGE_CUSTOM = 2;
        private const int WIA_PROPERTIES_WIA_RESERVED_FOR_NEW_PROPS = 1024;
        private const int WIA_PROPERTIES_WIA_DIP_FIRST = 2;
        private const int WIA_PROPERTIES_WIA_DPA_FIRST = 1026;
        private const int WIA_PROPERTIES_WIA_DPC_FIRST = 2050;
        private const int WIA_PROPERTIES_WIA_DPS_FIRST = 3074;
        private const int WIA_PROPERTIES_WIA_DPS_DOCUMENT_HANDLING_STATUS = 3087;

        private const int WIA_PROPERTIES_WIA_DPS_DOCUMENT_HANDLING_SELECT = 3088;

        #region >= Constants as strings for visual basic Scripts
        private const string WIA_DPS_DOCUMENT_HANDLING_STATUS_STR = "Document Handling Status";

        #endregion


        private const double WIA_ERRORS_BASE_VAL_WIA_ERROR = 0x80210000;


        #region >= Warnings

        private const double WIA_ERRORS_WIA_ERROR_PAPER_EMPTY = WIA_ERRORS_BASE_VAL_WIA_ERROR + 3;

        #endregion

        #region >= Color Profile for Windows XP

        private const int WIA_IPS_CUR_INTENT = 6146;
        private const int WIA_IPS_XRES = 6147;
        private const int WIA_IPS_YRES = 6148;

        private const int WIA_INTENT_NONE = 0x00000000;
        private const int WIA_INTENT_IMAGE_TYPE_COLOR = 0x00000001;
        private const int WIA_INTENT_IMAGE_TYPE_GRAYSCALE = 0x00000002;
        private const int WIA_INTENT_IMAGE_TYPE_TEXT = 0x00000004;
        private const int WIA_INTENT_IMAGE_TYPE_MASK = 0x0000000F;
        private const int WIA_INTENT_MINIMIZE_SIZE = 0x00010000;
        private const int WIA_INTENT_MAXIMIZE_QUALITY = 0x00020000;
        private const int WIA_INTENT_BEST_PREVIEW = 0x00040000;
        private const int WIA_INTENT_SIZE_MASK = 0x000F0000;

        #endregion

        #region WIA_DPS
        /// <summary>
        /// FEED_READY
        /// </summary>
        private const int FEED_READY = 1;
        #endregion

        /// <summary>
        /// Returns the JPEG bytes, an empty array when the user selects no device, or null when the
        /// retry also fails. Errors are logged, not thrown.
        /// </summary>
        public static byte[] Acquire()
        {
            withFeeder = false;
            ImageFile imageFile = null;
            bool _ScanCompress = PluginBase.ProfileSettings.GetBool("gabinetScanCompress");
            //...................Deviec selection
            try
            {
                // A device is selected only when none is kept; a cancelled selection returns an
                // empty array with no retry.
                if (Scanner == null)
                    if (!selectDevice())
                    {
                        return new byte[0];
                            }
                    else if (_ScanCompress)
                    {
                        InitializeITEM();
                }


                //...................Item Initialization
                var ImageEncode = GetEncoder(System.Drawing.Imaging.ImageFormat.Jpeg);

                if (_ScanCompress)
                {
                    InitializeITEM();
                }

                // The transfer asks WIA for the JPEG format by the format GUID, taken from the
                // GDI+ decoder list.
                imageFile = (ImageFile)Dialog1.ShowTransfer(Scanner.Items[1], ("{" + ImageEncode.FormatID.ToString() + "}"), true);

                byte[] basedata = (byte[])imageFile.FileData.BinaryData;
                System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;

                System.Drawing.Imaging.EncoderParameters myEncoderParameters = new System.Drawing.Imaging.EncoderParameters(1);

                // GetTempFileName creates an empty file, so it is deleted and rewritten with the
                // scan. Image.FromFile then decodes it for re-encoding.
                var fileName = System.IO.Path.GetTempFileName();
                if (System.IO.File.Exists(fileName)) System.IO.File.Delete(fileName);
                System.IO.File.WriteAllBytes(fileName, basedata);

                // Only one parameter, the JPEG quality taken from the profile, is passed to Save.
                System.Drawing.Imaging.EncoderParameter myEncoderParameter = new System.Drawing.Imaging.EncoderParameter(myEncoder, PluginBase.ProfileSettings.GetInt("gabinetScanQuality"));
                myEncoderParameters.Param[0] = myEncoderParameter;

                byte[] resultBase = null;
                using (var image = System.Drawing.Image.FromFile(fileName))
                {
                    using (var fs = new System.IO.MemoryStream())
                    {
                        image.Save(fs, ImageEncode, myEncoderParameters);
                        // ToArray copies only the data written to the stream.
                        resultBase = fs.ToArray();
                    }
                }
                // The file is deleted only after the using block, because Image.FromFile keeps it
                // locked until the image is disposed.
                if (System.IO.File.Exists(fileName)) System.IO.File.Delete(fileName);
                return resultBase;
            }
            catch (Exception ex)
            { SelteTix.SelteTix.LogError(ex, "Error in ScannersManager.Acquire()"); }
            finally
            {
                // Releases the WIA image COM object after the first attempt, whether it succeeded
                // or threw.
                if (imageFile != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(imageFile);
                }
            }
            // Retry path: the kept device is dropped, the user selects again and InitializeITEM
            // runs whatever the compression setting.
            try
            {
                Scanner = null;
                if (!selectDevice())
                {
                    return new byte[0];
                }

                //...................Item Initialization
                var ImageEncode = GetEncoder(System.Drawing.Imaging.ImageFormat.Jpeg);

                InitializeITEM();

                imageFile = (ImageFile)Dialog1.ShowTransfer(Scanner.Items[1], ("{" + ImageEncode.FormatID.ToString() + "}"), true);

                byte[] basedata = (byte[])imageFile.FileData.BinaryData;
                System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;

                System.Drawing.Imaging.EncoderParameters myEncoderParameters = new System.Drawing.Imaging.EncoderParameters(1);

                var fileName = System.IO.Path.GetTempFileName();
                if (System.IO.File.Exists(fileName)) System.IO.File.Delete(fileName);
                System.IO.File.WriteAllBytes(fileName, basedata);

                System.Drawing.Imaging.EncoderParameter myEncoderParameter = new System.Drawing.Imaging.EncoderParameter(myEncoder, PluginBase.ProfileSettings.GetInt("gabinetScanQuality"));
                myEncoderParameters.Param[0] = myEncoderParameter;

                byte[] resultBase = null;
                using (var image = System.Drawing.Image.FromFile(fileName))
                {
                    using (var fs = new System.IO.MemoryStream())
                    {
                        image.Save(fs, ImageEncode, myEncoderParameters);
                        resultBase = fs.ToArray();
                    }
                }
                if (System.IO.File.Exists(fileName)) System.IO.File.Delete(fileName);
                return resultBase;
            }
            catch (Exception ex)
            { SelteTix.SelteTix.LogError(ex, "Error in ScannersManager.Acquire()"); }

            // Reached only when the retry throws, so callers get null here, unlike the empty array
            // returned for no device.
            return null;
            
        }

        /// <summary>
        /// Shows the device picker every time and stores the choice in Scanner. It returns false
        /// for no device or an exception. When the exception message holds that HRESULT text, a
        /// message box is shown as well as the log entry.
        /// </summary>
        private static bool selectDevice()
        {
            try
            {
                Scanner = Dialog1.ShowSelectDevice(WiaDeviceType.ScannerDeviceType, true, false);
                if (Scanner != null)
                    return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in ScannersManager.selectDevice()");
                if (ex.Message.Contains("0x80210015"))
                    MpMessageBox.Show("Brak urządzeń");
            }
            return false;
        }

        /// <summary>
        /// Requires a selected Scanner; WIA collections are 1-based, so Items[1] is its first item.
        /// Any failure is logged and swallowed, so scanning goes on with whatever settings were
        /// already applied.
        /// </summary>
        private static void InitializeITEM()
        {
            // Configure default resolution and width and height of page
            try
            {
                int hres = getPropertyValidValue(Scanner.Items[1].Properties, WIA_IPS_XRES.ToString(), 150);
                // The Y resolution is requested equal to the X result, so both axes match when the
                // device allows it.
                int vres = getPropertyValidValue(Scanner.Items[1].Properties, WIA_IPS_YRES.ToString(), hres);

                if (SetWIAProperty(Scanner.Items[1].Properties, WIA_IPS_XRES.ToString(), hres) &&
                    SetWIAProperty(Scanner.Items[1].Properties, WIA_IPS_YRES.ToString(), vres))
                {
                    // Original size is 210 x 297 millimeters.
                    int width, height, hoffset, voffset;

                    width = 210;
                    height = 297;
                    // Re-reads the stored resolutions so the extents are computed from the values
                    // actually set.
                    hres = getPropertyValue(Scanner.Items[1].Properties, WIA_IPS_XRES.ToString());
                    vres = getPropertyValue(Scanner.Items[1].Properties, WIA_IPS_YRES.ToString());

                    // Convert millimeters to pixels
                    hoffset = getPropertyValidValue(Scanner.Items[1].Properties, WIA_IPS_XEXTENT.ToString(), (int)((width * hres / 25.4)));
                    // Example at 150 dpi: 210 * 150 / 25.4 = 1240.16, truncated to 1240 wide, and
                    // 297 * 150 / 25.4 = 1753.94, truncated to 1753 high. The integer product is
                    // formed before the division by 25.4.
                    voffset = getPropertyValidValue(Scanner.Items[1].Properties, WIA_IPS_YEXTENT.ToString(), (int)((height * vres / 25.4)));
                    SetWIAProperty(Scanner.Items[1].Properties, WIA_IPS_XEXTENT.ToString(), hoffset);
                    SetWIAProperty(Scanner.Items[1].Properties, WIA_IPS_YEXTENT.ToString(), voffset);
                }
                else
                {
                    // Fallback when a resolution could not be set: use the largest extents the
                    // property reports, but only if both are positive.
                    int width = getPropertyMax(Scanner.Items[1].Properties, WIA_IPS_XEXTENT.ToString());
                    int height = getPropertyMax(Scanner.Items[1].Properties, WIA_IPS_YEXTENT.ToString());
                    if (height > 0 && width > 0)
                    {
                        SetWIAProperty(Scanner.Items[1].Properties, WIA_IPS_XEXTENT.ToString(), width);
                        SetWIAProperty(Scanner.Items[1].Properties, WIA_IPS_YEXTENT.ToString(), height);
                    }
                }

                // Color Profile for Windows XP             
                int intent = getPropertyValidValue(Scanner.Items[1].Properties, WIA_IPS_CUR_INTENT.ToString(), 0x00000002);
                // The intent is written only when the requested grayscale value 2 comes back; any
                // other result leaves the device's intent as it was.
                if (intent == 2)
                {     //WIA_INTENT_IMAGE_TYPE_GRAYSCALE 
                    SetWIAProperty(Scanner.Items[1].Properties, WIA_IPS_CUR_INTENT.ToString(), intent);
                }

                #region WIA DPS Scanning features [Old devices] [Windows XP]

                // The intent variable is reused to hold the feeder select value.
                if (withFeeder)
                {
                    string action = WIA_PROPERTIES_WIA_DPS_DOCUMENT_HANDLING_SELECT.ToString();
                    intent = WIA_DPS_DOCUMENT_HANDLING_SELECT_FEEDER;
                    SetWIAProperty(Scanner.Items[1].Properties, action, intent);
                }
                #endregion


            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("InitializeITEM error"));
            }
        }

        /// <summary>
        /// Get image codec for JPG format
        /// </summary>
        /// <param name="format">the format</param>
        /// <returns></returns>
        private static System.Drawing.Imaging.ImageCodecInfo GetEncoder(System.Drawing.Imaging.ImageFormat format)
        {
            // Matches on format GUID and returns null when no codec matches. A null makes Acquire
            // throw when it reads FormatID, so the first attempt falls into its retry.
            System.Drawing.Imaging.ImageCodecInfo[] codecs = System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders();
            foreach (System.Drawing.Imaging.ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }

        const string wiaFormatBMP = "{B96B3CAB-0728-11D3-9D7B-0000F81EF32E}";
        const string wiaFormatJPEG = "{B96B3CAE-0728-11D3-9D7B-0000F81EF32E}";
    }
}
