/*
 * Prepares WPF print tickets and sends documents to a named printer through an XPS writer. Tray
 * choice flows from saved settings (getPrescBin, getPrintBin, getZusBin) through the input-bin map
 * that GetInputBins builds from the printer's capabilities XML. A chosen option name is written
 * into a clone of the queue's default ticket by ModifyPrintTicket. PrintDocumentPaginator then
 * merges that ticket into the queue's user ticket and writes the document; on failure it logs the
 * ticket, the default ticket and the capabilities XML. Queues are fetched from PrintXpsManager on
 * each call, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Printing;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.Xml;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects;
using GabinetModule.Properties;
using ComponentFactory.Krypton.Toolkit;
using SelteTix;
using renneMex.Icons;
using renneMex.Resources;

namespace GabinetModule.Managers
{
    class PrintManager
    {

        #region Constants
        /// <summary>
        /// A4 paper size
        /// </summary>
        public static readonly Size A4 = new Size(793, 1122);
        /// <summary>
        /// The landscape sizes swap the portrait width and height; getPageSize makes the same swap
        /// at run time.
        /// </summary>
        public static readonly Size A4Landscape = new Size(1122, 793);

        public static readonly Size A5 = new Size(559, 793);
        public static readonly Size A5Landscape = new Size(793, 559);
        /// <summary>
        /// DPI
        /// </summary>
        public static readonly int DPI = 96;
        #endregion Constants

        #region Methods

        /// <summary>
        /// Fallback ticket built setting by setting from the source, used when the source itself
        /// cannot be assigned to the queue. Only the listed settings are carried over; other
        /// content of the source's XML is not.
        /// </summary>
        public static PrintTicket copyTicket(PrintTicket source)
        {
            return new PrintTicket
            {
                Collation = source.Collation,
                CopyCount = source.CopyCount,
                DeviceFontSubstitution = source.DeviceFontSubstitution,
                Duplexing = source.Duplexing,
                InputBin = source.InputBin,
                OutputColor = source.OutputColor,
                OutputQuality = source.OutputQuality,
                PageBorderless = source.PageBorderless,
                PageMediaSize = source.PageMediaSize,
                PageMediaType = source.PageMediaType,
                PageOrder = source.PageOrder,
                PageOrientation = source.PageOrientation,
                PageResolution = source.PageResolution,
                PageScalingFactor = source.PageScalingFactor,
                PagesPerSheet = source.PagesPerSheet,
                PagesPerSheetDirection = source.PagesPerSheetDirection,
                PhotoPrintingIntent = source.PhotoPrintingIntent,
                Stapling = source.Stapling,
                TrueTypeFontMode = source.TrueTypeFontMode
            };
        }

        /// <summary>
        /// Returns null for an empty printer name, the queue's default ticket when no tray is
        /// given, or that ticket with its input-bin option set to the tray. The three input-bin
        /// features are tried in job, page, document order. If none exists, the unchanged default
        /// ticket is returned.
        /// </summary>
        public static PrintTicket getDefaultPrintTicket(string printerName, string tray)
        {
            if (string.IsNullOrEmpty(printerName)) return null;
            PrintTicket ticket = null;
            PrintXpsManager.PrintServerQueue printServerQueue = PrintXpsManager.GetPrintServerQueue(printerName);
            try
            {
                PrintTicket defTicket = printServerQueue.PrintQueue.DefaultPrintTicket.Clone();
                ticket = defTicket;

                if (String.IsNullOrEmpty(tray)) return defTicket;

                // ModifyPrintTicket hands back its input object when the feature is missing, so
                // reference equality with defTicket means "not found" and the next feature is
                // tried.
                ticket = ModifyPrintTicket(defTicket, "psk:JobInputBin", tray);

                if (ticket == defTicket)
                {
                    ticket = ModifyPrintTicket(defTicket, "psk:PageInputBin", tray);
                }
                if (ticket == defTicket)
                {
                    ticket = ModifyPrintTicket(defTicket, "psk:DocumentInputBin", tray);
                }
            }   //important for non-XPS capable printer drivers (>10 years old)
            catch (Exception ex)
            {
                // Any failure leaves ticket as it was: null if the clone failed, otherwise
                // defTicket or the last ticket built before the throw.
                SelteTix.SelteTix.LogError(ex, "getDefaultPrintTicket - non-XPS capable printer driver");
            }

            //break reference of ticket                
            if (ticket != null) return ticket.Clone();
            // Reached only when no ticket was obtained, so a non-empty printer name does not yield
            // null from this point.
            return new PrintTicket();
        }

        /// <summary>
        /// Maps a display name to the option name the printer uses in tickets. It gives an empty
        /// string when the printer does not offer that name, and each call re-reads the printer's
        /// capabilities.
        /// </summary>
        public static string GetInputBin(string printerName, string binName)
        {
            Dictionary<string, string> _bins = GetInputBins(printerName);
            if (_bins.ContainsKey(binName))
            {
                return _bins[binName];
            }

            return string.Empty;
        }



        /// <summary>
        /// Reverse lookup from option name to display name. The loop does not stop at a match, so
        /// if several display names share one option name the last one enumerated wins. No match
        /// gives an empty string.
        /// </summary>
        public static string GetInputBinName(string printerName, string code)
        {
            Dictionary<string, string> _bins = GetInputBins(printerName);
            string binName = string.Empty;
            foreach (KeyValuePair<string, string> bin in _bins)
            {
                if (bin.Value.Equals(code))
                {
                    binName = bin.Key;
                }
            }
            return binName;
        }

        public static List<string> GetInputBinNames(string printerName)
        {
            return GetInputBins(printerName).Keys.ToList();
        }

        /// <summary>
        /// Builds a display-name to option-name map from the printer's capabilities XML, using the
        /// first of JobInputBin, PageInputBin and DocumentInputBin that lists any options. Each
        /// option's last child gives the key and its name attribute the value. Options constrained
        /// to psk:DeviceSettings or lacking a name are skipped, and a repeated key keeps its first
        /// option. If nothing qualifies, one auto-select entry from the legacy tables is added, so
        /// the map is never empty.
        /// </summary>
        public static Dictionary<string, string> GetInputBins(string printerName)
        {            
            LocalPrintServer ps = new LocalPrintServer();
            PrintXpsManager.PrintServerQueue printerQueue = PrintXpsManager.GetPrintServerQueue(printerName);
            PrintQueue driver = printerQueue.PrintQueue;
            MemoryStream xmlCapabilities = driver.GetPrintCapabilitiesAsXml();
            XmlDocument xdoc = new XmlDocument();
            // With no resolver, loading the capabilities XML does not resolve external resources.
            xdoc.XmlResolver = null;
            xdoc.Load(xmlCapabilities);
            XmlNamespaceManager mgr = new XmlNamespaceManager(xdoc.NameTable);
            // Registers the root element's own prefix so the psf: queries below resolve; this
            // requires the capabilities root to use that prefix.
            mgr.AddNamespace(xdoc.DocumentElement.Prefix, xdoc.DocumentElement.NamespaceURI);
            XmlNodeList paperOptions = xdoc.SelectNodes("//psf:Feature[@name='psk:JobInputBin']/psf:Option", mgr);
            if (paperOptions.Count == 0)
            {
                paperOptions = xdoc.SelectNodes("//psf:Feature[@name='psk:PageInputBin']/psf:Option", mgr);
            }

            if (paperOptions.Count == 0)
            {
                paperOptions = xdoc.SelectNodes("//psf:Feature[@name='psk:DocumentInputBin']/psf:Option", mgr);
            }

            Dictionary<string, string> retVal = new Dictionary<string, string>();

            foreach (XmlNode node in paperOptions)
            {
                if (!retVal.ContainsKey(node.LastChild.InnerText))
                {
                    string constrainedValue = null;
                    XmlAttribute attr = node.Attributes["constrained"];
                    if (attr != null)
                    {
                        constrainedValue = attr.Value; 
                    }
                    if (constrainedValue == null || !constrainedValue.Equals("psk:DeviceSettings"))
                    {
                        if (node.Attributes["name"] != null)
                        {
                            retVal.Add(node.LastChild.InnerText, node.Attributes["name"].Value);
                        }
                    }
                }
            }

            if (retVal.Count == 0)
            {
                retVal.Add(GetPrintInputBinNameDeprecated(15), GetPrintInputBinDeprecated(15));
            }
            return retVal;
        }


        /// <summary>
        /// Get the page size
        /// </summary>
        public static System.Windows.Size getPageSize(PrintSetting sett)
        {
            // Example: CustomPrintA5 true and PrintVerticalOrientation false start from A5 (559,
            // 793). The swap gives (793, 559), the same as A5Landscape.
            var retVal = !sett.CustomPrintA5 ? A4 : A5;
            if (!sett.PrintVerticalOrientation)
            {
                double t = retVal.Width;
                retVal = new Size(retVal.Height, t);
            }
            return retVal;
        }

        /// <summary>
        /// A saved PrescTray option name wins. Otherwise the PrescTrayId RawKind is mapped through
        /// the legacy table and kept only if the PrintPrinter still offers that option name; else
        /// the result is empty. A null PrescTray is not equal to string.Empty, so it is returned as
        /// null.
        /// </summary>
        public static string getPrescBin(PrintSetting _currentSetting)
        {
            String prBin = string.Empty;
            if (_currentSetting.PrescTray != string.Empty)
            {
                prBin = _currentSetting.PrescTray;
            }
            else if (_currentSetting.PrescTrayId != null)
            {
                prBin = GetPrintInputBinDeprecated(_currentSetting.PrescTrayId.RawKind);
                Dictionary<string, string> bins = GetInputBins(_currentSetting.PrintPrinter);
                if (!bins.Values.Contains(prBin))
                {
                    prBin = string.Empty;
                }
            }
            return prBin;
        }

        /// <summary>
        /// Same rules as getPrescBin, applied to PrintTray and PrintTrayId.
        /// </summary>
        public static string getPrintBin(PrintSetting _currentSetting)
        {
            String trBin = string.Empty;
            if (_currentSetting.PrintTray != string.Empty)
            {
                trBin = _currentSetting.PrintTray;
            }
            else if (_currentSetting.PrintTrayId != null)
            {
                trBin = GetPrintInputBinDeprecated(_currentSetting.PrintTrayId.RawKind);
                Dictionary<string, string> bins = GetInputBins(_currentSetting.PrintPrinter);
                if (!bins.Values.Contains(trBin))
                {
                    trBin = string.Empty;
                }
            }
            return trBin;
        }

        /// <summary>
        /// Maps a legacy RawKind code to a print-schema option name. Codes outside the table give
        /// an empty string.
        /// </summary>
        public static string GetPrintInputBinDeprecated(int code)
        {
            switch (code)
            {
                case 15:
                    {
                        return "psk:AutoSelect";
                    }
                case 257:
                    {
                        return "ns0000:Auto";
                    }
                case 258:
                    {
                        return "ns0000:ManualFeed";
                    }
                case 259:
                    {
                        return "ns0000:Tray1";
                    }
                case 260:
                    {
                        return "ns0000:Tray2";
                    }
                case 261:
                    {
                        return "ns0000:Tray3";
                    }
                default:
                    {
                        return string.Empty;
                    }
            }
        }
        /// <summary>
        /// Display names that match GetPrintInputBinDeprecated code for code; GetInputBins pairs
        /// the two for its fallback entry.
        /// </summary>
        public static string GetPrintInputBinNameDeprecated(int code)
        {
            switch (code)
            {
                case 15:
                    {
                        return "Wybór automatyczny";
                    }
                case 257:
                    {
                        return "Wybór automatyczny(drukarka)";
                    }
                case 258:
                    {
                        return "Podajnik manualny";
                    }
                case 259:
                    {
                        return "Podajnik 1";
                    }
                case 260:
                    {
                        return "Podajnik 2";
                    }
                case 261:
                    {
                        return "Podajnik 3";
                    }
                default:
                    {
                        return string.Empty;
                    }
            }
        }

       
        /// <summary>
        /// Get the ZUS tray
        /// </summary>
        /// <param name="_currentSetting"></param>
        /// <returns></returns>
        public static string getZusBin(PrintSetting _currentSetting)
        {
            // Same resolution as getPrescBin for ZusZlaTray and ZusZlaTrayId, checked against the
            // bins of PrintPrinter.
            String zzlaBin = string.Empty;
            if (_currentSetting.ZusZlaTray != string.Empty)
            {
                zzlaBin = _currentSetting.ZusZlaTray;
            }
            else if (_currentSetting.ZusZlaTrayId != null)
            {
                zzlaBin = GetPrintInputBinDeprecated(_currentSetting.ZusZlaTrayId.RawKind);
                Dictionary<string, string> bins = GetInputBins(_currentSetting.PrintPrinter);
                if (!bins.Values.Contains(zzlaBin))
                {
                    zzlaBin = string.Empty;
                }
            }
            return zzlaBin;
        }

        /// <summary>
        /// Modify print ticket
        /// </summary>
        public static PrintTicket ModifyPrintTicket(PrintTicket ticket, string featureName, string newValue)
        {
            // Returns null for a null ticket or an empty value. Otherwise it returns a new ticket
            // in which the first option under the named feature is renamed to newValue, or the
            // same ticket object when the feature is absent; callers rely on that identity. The
            // input ticket is not changed, because edits go to an XML copy.
            if (ticket == null || String.IsNullOrEmpty(newValue)) return null;            
            XmlDocument printTicketXml = new XmlDocument();
            printTicketXml.XmlResolver = null;
            printTicketXml.Load(ticket.GetXmlStream());
            XmlNamespaceManager mgr = new XmlNamespaceManager(printTicketXml.NameTable);
            mgr.AddNamespace(printTicketXml.DocumentElement.Prefix, printTicketXml.DocumentElement.NamespaceURI);
            string feature = String.Format("//psf:Feature[@name='{0}']/psf:Option", featureName);
            XmlNode paperCategory = printTicketXml.SelectSingleNode(feature, mgr);
            if (paperCategory != null && !String.IsNullOrEmpty(newValue))
            {
                paperCategory.Attributes["name"].Value = newValue;
                MemoryStream stream = new MemoryStream();
                printTicketXml.Save(stream);
                // Rewinds the stream so the PrintTicket constructor reads the saved XML from the
                // start.
                stream.Position = 0;
                return new PrintTicket(stream);
            }
            return ticket;
        }

        /// <summary>
        /// Prints to the named queue and reports success. With no user ticket on the queue, a clone
        /// of pticket becomes it; otherwise pticket is merged over the existing user ticket and the
        /// validated result is stored. Either failure falls back to a copy from copyTicket, which
        /// also replaces pticket for the write. The document is written with pticket, not with the
        /// validated ticket.
        /// </summary>
        public static bool PrintDocumentPaginator(DocumentPaginator doc, string printerName, PrintTicket pticket)
        {
            try
            {
                PrintXpsManager.PrintServerQueue printServerQueue = PrintXpsManager.GetPrintServerQueue(printerName);
                if (printServerQueue == null)
                {
                    // A missing queue is shown to the user and ends the call with false, without
                    // logging.
                    renneMex.Controls.Dialogs.MpMessageBox.Show(String.Format("Błąd podczas uzyskiwania dostępu do drukarki: {0}", printerName), "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }

                if (printServerQueue.PrintQueue.UserPrintTicket == null)
                {
                    try{
                    printServerQueue.PrintQueue.UserPrintTicket = pticket.Clone();
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Exception in PrintersManager.PrintDocumentPaginator() assigning user print ticket");
                    // The user sees an error here, yet printing still goes on with the copied
                    // ticket.
                    renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas wydruku.");
                    pticket = copyTicket(pticket);
                    printServerQueue.PrintQueue.UserPrintTicket = pticket;
                }
                }
                else
                {
                    try
                    {
                        // Clones keep the merge from altering the queue's ticket or the caller's;
                        // in a merge, settings of the second (delta) ticket take precedence over
                        // the base.
                        var validation = printServerQueue.PrintQueue.MergeAndValidatePrintTicket(printServerQueue.PrintQueue.UserPrintTicket.Clone(),
                                                                                                  pticket.Clone());
                        printServerQueue.PrintQueue.UserPrintTicket = validation.ValidatedPrintTicket;
                    }
                    catch (Exception)
                    {
                        pticket = copyTicket(pticket);
                        printServerQueue.PrintQueue.UserPrintTicket = pticket;
                    }                    
                }

                XpsDocumentWriter xpsWriter = PrintQueue.CreateXpsDocumentWriter(printServerQueue.PrintQueue);
                xpsWriter.Write(doc, pticket);
                return true;
            }
            catch (Exception ex)
            {
                // Diagnostics: the ticket, the queue's default ticket and its capabilities are
                // each logged as XML text wrapped in an Exception. The last two sit in their own
                // empty catches, so a failure there does not stop the error dialog.
                var doc1 = new XmlDocument();
                doc1.XmlResolver = null;
                doc1.Load(pticket.GetXmlStream());

                SelteTix.SelteTix.LogError(ex, string.Format("PrintManager.PrintDocumentPaginator() PRINTER: {0} ", printerName));
                Exception exc = new Exception(doc1.InnerXml);
                SelteTix.SelteTix.LogError(exc, string.Format("PRINTTICKET"));                
                PrintXpsManager.PrintServerQueue printServerQueue = PrintXpsManager.GetPrintServerQueue(printerName);
                try
                {
                    doc1.Load(printServerQueue.PrintQueue.DefaultPrintTicket.GetXmlStream());
                    exc = new Exception(doc1.InnerXml);
                    SelteTix.SelteTix.LogError(exc, string.Format("DEFAULTPRINTTICKET"));
                }
                catch (Exception) { }

                try
                {
                    LocalPrintServer ps = new LocalPrintServer();
                    PrintXpsManager.PrintServerQueue printerQueue = PrintXpsManager.GetPrintServerQueue(printerName);
                    PrintQueue driver = printerQueue.PrintQueue;
                    MemoryStream xmlCapabilities = driver.GetPrintCapabilitiesAsXml();
                    doc1.Load(xmlCapabilities);
                    exc = new Exception(doc1.InnerXml);
                    SelteTix.SelteTix.LogError(exc, string.Format("PRINTCAPABILITIES"));
                }
                catch (Exception) { }

                renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas wydruku");
            }
            // Reached only after the catch; success returns inside the try.
            return false;
        }

        /// <summary>
        /// Both wrappers pass their document's paginator to PrintDocumentPaginator and return its
        /// result.
        /// </summary>
        public static bool PrintFlowDocument(FlowDocument doc, string printerName, PrintTicket pticket)
        {
            return PrintDocumentPaginator(((IDocumentPaginatorSource)doc).DocumentPaginator, printerName, pticket);
        }

        public static bool PrintXpsDocument(XpsDocument doc, string printerName, PrintTicket pticket)
        {            
            return PrintDocumentPaginator(doc.GetFixedDocumentSequence().DocumentPaginator, printerName, pticket);            
        }


        #endregion Methods


    }
}
