/*
 * Wraps a fiscal printer library behind static methods that each open a fresh printer object, run
 * one or a few commands and close the port in a finally block. The port normally comes from
 * settings stored as XML, which LoadStoredProperties reads and SaveSettings writes;
 * CheckConnection instead takes settings from its caller. Receipt printing opens a receipt, reads
 * the printer's own tax rates, maps each item's rate to the letter the printer uses for it, adds
 * the items and closes with a cash payment equal to the total. Longer operations bracket their
 * work with WaitCursorsManager.RaiseAddTask and ResetTasks. Many methods turn failures into false,
 * null or DateTime.MinValue, while others rethrow or show message boxes.
 */
using PrivaNo.Model;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using OICFiscalPrinterLib;
using System.Xml.Linq;
using System.Linq;
using renneMex.Controls.Dialogs;
using System.IO;
using System.Windows.Forms;




namespace PrivaNo
{
    public class FiskalPrinterManager
    {
        /// <summary>
        /// Only constructs the library's printer object without opening any port; any exception
        /// from construction yields false, so this checks that the library can be instantiated.
        /// </summary>
        public static bool CheckPrinterDriversAvailable()
        {
            try
            {
                //prosty test tworzy obiekt drukarki
                OICFiscalPrinterClass printer = new OICFiscalPrinterClass();
                return true;
            }
            catch (Exception ex) { return false; }
        }
        public static bool CheckConnection(Model.FiskalPrinterSettings setting)
               
        {
            try
            {
                // Counted as a busy task so a wait cursor shows; the inner finally resets the
                // count after the port is closed.
                WaitCursorsManager.RaiseAddTask();
                // test działania drukarki: 
                // wysłanie dźwięku i odczyt aktualnej daty
                OICFiscalPrinterClass printer = GetPrinterObject(setting);
                // jeżeli wystąpił błąd
                try
                {
                    if (printer.LastError > 0)
                    {
                        return false;
                    }
                    // wysłaj sygnał dźwiękowy
                    if (!printer.Beep())
                    {
                        return false;
                    }
                    if (printer.LastError > 0) return false;
                    // pobierz aktualną datę
                    DateTime dt = DateTime.MinValue;
                    // The connection counts as working only if opening, the beep and a clock read
                    // all succeed with no error code set.
                    if (printer.ReadClock(ref dt))
                        return true;
                    else return false;
                }
                finally
                {
                    // zamknij port drukarki
                    ClosePrinterCommunication(printer);
                    WaitCursorsManager.ResetTasks();

                }
            }
            // łapiemy wyjątek i zwracamy false
            catch (Exception ex) { return false; }
        }

        /// <summary>
        /// DateTime.MinValue is the failure value both for a failed clock read and for any
        /// exception, so callers compare against it.
        /// </summary>
        public static DateTime GetPrinterDateTime()                            
        {
            try
            {
                OICFiscalPrinterClass printer = GetPrinterObject();
                try
                {
                    DateTime dt = DateTime.MinValue;
                    if (printer.ReadClock(ref dt))
                        return dt;
                    return DateTime.MinValue;                    
                }
                finally
                {
                    ClosePrinterCommunication(printer);
                }
            }
            catch (Exception ex) { return DateTime.MinValue; }        
        }

        public static PrinterInfo GetPrinterInfo()                      
        {
            try
            {
                OICFiscalPrinterClass printer = GetPrinterObject();
                // GetPrinterObject has already opened the port; this call opens again and also
                // aborts any receipt left open in the printer before the version is read.
                OpenPrinterCommunication(printer);
                try
                {
                    string ver = string.Empty;
                    string name = string.Empty;
                    if (printer.ReadVersion(ref name, ref ver))
                    {
                        return new PrinterInfo()
                        {
                            Name = name,
                            Version = ver
                        };
                    }
                    
                    // A failed version read and any exception both give null.
                    return null;
                }
                finally
                {
                    ClosePrinterCommunication(printer);
                }
            }
            catch (Exception ex) { return null; }
        }

      
        /// <summary>
        /// Loads the stored settings on every call, so a port saved with SaveSettings takes effect
        /// at the next operation; a missing settings file gives the default port.
        /// </summary>
        static OICFiscalPrinterClass GetPrinterObject()                                
        {
            FiskalPrinterSettings setting = LoadStoredProperties();
            return GetPrinterObject(setting);


        }

        static OICFiscalPrinterClass GetPrinterObject(FiskalPrinterSettings setting)
        {
            OICFiscalPrinterClass printer = new OICFiscalPrinterClass();
            // With null settings the object keeps whatever port it starts with.
            if (setting != null)
                printer.PortName = setting.DefaultPort;
            
            // Failure to open becomes OpenPrinterCommunicationException, which PrintReceipt
            // catches to offer a retry and the other callers catch as a general exception.
            if (!printer.Open())
            {
                throw new OpenPrinterCommunicationException();
            }
            return printer;
        }

       
        public static bool SetNip(string Nip, bool isTraining)            
        {
       
            try
            {
                OICFiscalPrinterClass printer = GetPrinterObject();
                try
                {
                    // A true isTraining is sent as 0 and false as 1; any exception, including an
                    // open failure, gives false.
                    return printer.ProgramIDNo(Nip, 0, isTraining ? 0 : 1, string.Empty);   
                }
                finally
                {
                    ClosePrinterCommunication(printer);
                }
            }
            catch (Exception ex) { return false; }
           
        }

        public static bool SetHeader(string header)                
        {

            try
            {
                OICFiscalPrinterClass printer = GetPrinterObject();
                try
                {
                    return printer.ProgramHeader(header, 0, 0);
                }
                finally
                {
                    ClosePrinterCommunication(printer);
                }
            }
            catch (Exception ex) { return false; }
  
        }

        public static bool SetDate(DateTime date)
        {
            try
            {
                OICFiscalPrinterClass printer = GetPrinterObject();
                try
                {
                    return printer.ProgramClock(date);
                }
                finally
                {
                    ClosePrinterCommunication(printer);
                }
            }
            catch (Exception ex) { return false; }
        }

        /// <summary>
        /// Unlike GetPrinterObject, this also aborts a receipt still open in the printer,
        /// discarding its unprinted items before new commands are sent.
        /// </summary>
        private static void OpenPrinterCommunication(OICFiscalPrinterClass printer)
        {
            if (!printer.Open()) { throw new OpenPrinterCommunicationException(); }

            // kasuj paragon jesli sa niewydrukowane pozycje w pamieci
            if (printer.ReceiptIsOpen)
                printer.AbortReceipt();


        }
        /// <summary>
        /// Sets the port before opening; unlike the one-argument overload it leaves any open
        /// receipt as it is.
        /// </summary>
        private static void OpenPrinterCommunication(OICFiscalPrinterClass printer, string port)
        {
            printer.PortName = port;
            if (!printer.Open()) { throw new OpenPrinterCommunicationException(); }

        }
        // metoda nieprywatna
        public static void ClosePrinterCommunication(OICFiscalPrinterClass printer)
        {
            // Resets the port before closing it; the operations call this from finally blocks so
            // the port is released even when a command fails or throws.
            printer.ResetPort();
            printer.Close();
        }

        /// <summary>
        /// Does not load stored settings, so it opens on whatever port a new object starts with;
        /// exceptions are rethrown to the caller.
        /// </summary>
        public static void Beep()                             
        {
            try
            {
                string[] ports = SerialPort.GetPortNames();


                OICFiscalPrinterClass printer = new OICFiscalPrinterClass();
                printer.Open();
                try
                {
                    printer.Beep();
                }
                finally
                {
                    ClosePrinterCommunication(printer);
                }
            }
            catch (Exception ex)
            {
                throw;   
            }
        }

        /// <summary>
        /// Adds an entry only when the printer reports a rate with that letter, keyed by the name
        /// the printer returns, so the result may hold fewer than seven entries.
        /// </summary>
        private static void ReadPtuValue(OICPrnInfo info, string ptuName, Dictionary<string, int> result)
        {
            OICFPAmount rate = info.TaxRates.FindByName(ptuName);
            if (rate != null)
                result.Add(rate.Name, (int)rate.Value);            
        }

        private static Dictionary<string, int> GetPtuFromPrinter(OICFiscalPrinterClass printer)
        {
            OICPrnInfo info = new OICPrnInfoClass();
            // If the info read fails, null is returned and PrintReceipt aborts the receipt on
            // seeing it.
            if (!printer.ReadPrinterInfo(info, OICFPInfoType.oicFPInfoLastFiscalRcptNum))
                return null;
            Dictionary<string, int> result = new Dictionary<string, int>();
            // Each of the seven letters A to G is looked up separately; getPTU later searches
            // these values to find which letter carries an item's rate.
            ReadPtuValue(info, "A", result);
            ReadPtuValue(info, "B", result);
            ReadPtuValue(info, "C", result);
            ReadPtuValue(info, "D", result);
            ReadPtuValue(info, "E", result);
            ReadPtuValue(info, "F", result);
            ReadPtuValue(info, "G", result);
            return result;
        }
        /// Zwraca kod {A|B|C|D|E|F|G} odpowiadający pozycji odczytanej z drukarki
        public static Dictionary<string, int> GetPtuFromPrinter()                          
        {
            // Declared outside the try so the finally can tell whether a printer was opened before
            // closing it; an open failure is rethrown after the wait cursor count is reset.
            OICFiscalPrinterClass printer = null;

            try
            {
                
                WaitCursorsManager.RaiseAddTask();
                printer = GetPrinterObject();
                return GetPtuFromPrinter(printer);
            }
            catch (Exception ex) 
            {
                throw; 
            }
            finally
            {
                if (printer != null)
                    ClosePrinterCommunication(printer);
                WaitCursorsManager.ResetTasks();
            }
        }

        /// <summary>
        /// Returns true when the printer reports more than zero receipts; ReceiptCount is read even
        /// if ReadPrinterInfo returned false. When the read succeeds, the rates found for A to G
        /// are first shown in a message box, one name and value per line.
        /// </summary>
        public static bool IsReportNeeded()
        {
            try
            {
                OICFiscalPrinterClass printer = GetPrinterObject();
                    
                try
                {
                OICPrnInfo info = new OICPrnInfoClass();
                if (printer.ReadPrinterInfo(info, OICFPInfoType.oicFPInfoLastFiscalRcptNum))
                {
                    StringBuilder sb = new StringBuilder();
                    OICFPAmount a = info.TaxRates.FindByName("A");
                    OICFPAmount b = info.TaxRates.FindByName("B");
                    OICFPAmount c = info.TaxRates.FindByName("C");
                    OICFPAmount d = info.TaxRates.FindByName("D");
                    OICFPAmount e = info.TaxRates.FindByName("E");
                    OICFPAmount f = info.TaxRates.FindByName("F");
                    OICFPAmount g = info.TaxRates.FindByName("G");
                    if (a != null) sb.Append(string.Format("{0} {1}\n", a.Name, a.Value));
                    if (b != null) sb.Append(string.Format("{0} {1}\n", b.Name, b.Value));
                    if (c != null) sb.Append(string.Format("{0} {1}\n", c.Name, c.Value));
                    if (d != null) sb.Append(string.Format("{0} {1}\n", d.Name, d.Value));
                    if (e != null) sb.Append(string.Format("{0} {1}\n", e.Name, e.Value));
                    if (f != null) sb.Append(string.Format("{0} {1}\n", f.Name, f.Value));
                    if (g != null) sb.Append(string.Format("{0} {1}\n", g.Name, g.Value));
                    MpMessageBox.ShowError(sb.ToString());
                }
                return info.ReceiptCount > 0;
                }
                finally
                {
                    ClosePrinterCommunication(printer);
                }

            }
            catch (Exception ex) { throw;}
        }

        /// <summary>
        /// Parameters are rates for slots A to G in that order; each passes through getPTU(int)
        /// before being sent, and the three further slots receive -1.
        /// </summary>
        public static bool SetVatPTU(int pA, int pB, int pC, int pD, int pE, int pF, int pG) 
        {
            OICFiscalPrinterClass printer = null;
            int previousTimeout = 5000;
            try
            {
                WaitCursorsManager.RaiseAddTask();
                printer = GetPrinterObject();
                // The previous timeout is saved so the finally block can restore it, while
                // programming the rates gets 60 seconds.
                previousTimeout = printer.Timeout;
                printer.Timeout = 60000; ;
                // Success needs both a true return and no error code set afterwards.
                if (printer.ProgramTaxRates(getPTU(pA), getPTU(pB), getPTU(pC), getPTU(pD), getPTU(pE), getPTU(pF), getPTU(pG), -1, -1, -1))                   
                { 
                    // komenda obsluzona pomyslnie     // sprawdzenie błędu
                    
                    if (printer.LastError >0)
                    {
                        return false;
                    }
                    else return true; 
                }
                else 
                {
                    // Error code 10 is reported to the user as needing a daily report first; any
                    // other failure just returns false.
                    if (printer.LastError == 10)
                    {
                        MpMessageBox.ShowError("Aby zaprogramować stawki Vat należy wykonać raport dobowy");
                        WaitCursorsManager.ResetTasks();
                    }
                    return false;
                }
                   
               
                    
                
            }
            catch (Exception ex) { 
                 return false; 

            }
            finally    // blok try {} finally{} gwarantuje wykonanie tego kodu
            {
                // Printer is null only when GetPrinterObject threw, in which case there is no
                // timeout to restore and no port to close.
                if (printer != null)
                {
                    printer.Timeout = previousTimeout;
                    ClosePrinterCommunication(printer); // zamknij port drukarki - wykonaj zawsze
                }
                WaitCursorsManager.ResetTasks();

            }
        }

        /// <summary>
        /// Converts a rate for ProgramTaxRates: zero or positive values pass unchanged, -1 becomes
        /// -2 and any other negative becomes -1; for example 23 gives 23.0, -1 gives -2 and -5
        /// gives -1.
        /// </summary>
        static double getPTU(int rate) 
        {
            if (rate >= 0) return rate;
            if (rate == -1) return -2; else return -1;
        }
        

        /// <summary>
        /// Returns the printer letter with the given rate, or null when none matches; -1 is looked
        /// up as -2, the exempt (ZW) rate.
        /// </summary>
        static string getPTU(int rate, Dictionary<string, int> ptus)
        {
            // pp takiej stawki nie ma - zastosuj ZW
            if (rate ==-1)
                rate =-2;

            // Returns the first letter the dictionary enumerates whose rate equals the given one,
            // or null if none does; PrintReceipt then shows an error and aborts the receipt.
            return (from pt in ptus
                   where pt.Value == rate
                   select pt.Key).FirstOrDefault();
           
           
        }

        /// <summary>
        /// Reports through its own message boxes instead of a return value: a connection message
        /// for error code 2, a report error for other failures and a confirmation on success.
        /// </summary>
        public static void PrintDailyReport()                                   
        {
            try
            {
                WaitCursorsManager.RaiseAddTask();
                OICFiscalPrinterClass printer = GetPrinterObject();
                // The report can take long to print, so the timeout is raised to 60 seconds; the
                // object is closed and discarded afterwards.
                printer.Timeout = 60000;
                try
                {
                    // Failure is detected either by a false return or by a positive error code
                    // after a true return; both cases give the same messages.
                    if (printer.DailyReport()==false)
                    {

                        if (printer.LastError == 2)
                        {
                            WaitCursorsManager.ResetTasks();
                            MpMessageBox.ShowError("Błąd podczas próby połączenia z drukarką fiskalną");
                            return;
                        }
                        else
                        {
                            WaitCursorsManager.ResetTasks();
                            MpMessageBox.ShowError("Błąd podczas drukowania raportu dobowego");
                            return;
                        }
                    }
                    if (printer.LastError > 0) 
                    {
                        if (printer.LastError == 2)
                        {
                            WaitCursorsManager.ResetTasks();
                            MpMessageBox.ShowError("Błąd podczas próby połączenia z drukarką fiskalną");
                            return;
                        }
                        else
                        {
                            WaitCursorsManager.ResetTasks();
                            MpMessageBox.ShowError("Błąd podczas drukowania raportu dobowego");
                            return;
                        }
                    }
                    
                    WaitCursorsManager.ResetTasks();
                    MpMessageBox.Show("Raport dobowy został wydrukowany");
                   
                }
                finally
                {
                    ClosePrinterCommunication(printer);
                    WaitCursorsManager.ResetTasks();
                }
            }
            catch (Exception) 
            {
                // Reached when opening the port fails, because GetPrinterObject is called outside
                // the inner try.
                MpMessageBox.ShowError("Błąd podczas drukowania raportu dobowego");
            }
        }

        /// <summary>
        /// Returns true only when the receipt closes with its payment; every failure after the
        /// receipt is opened aborts it before returning false.
        /// </summary>
        public static bool PrintReceipt(Receipt rec)                        
        {            
            // otworz port i od razu sprawdź czy ok
            OICFiscalPrinterClass printer = null;
            bool openFailed = false;
            // Reopens from scratch on each pass, closing any previous object first; the loop ends
            // when the port opens without error code 2, or when the user answers No to the retry
            // prompt. An error code other than 2 after opening does not prompt and lets printing
            // go on.
            do
            {
                if (printer != null)
                {
                    ClosePrinterCommunication(printer);
                    printer = null;
                }
                try
                {
                    printer = GetPrinterObject();
                    openFailed = false;
                }
                catch (OpenPrinterCommunicationException ex)
                {
                    openFailed = true;
                }

                // If GetPrinterObject threw, printer is null, so the flag is checked before
                // LastError.
                if (openFailed || printer.LastError > 0)
                {
                    if ((openFailed || printer.LastError == 2) && MpMessageBox.Show("Błąd podczas łączenia z drukarką fiskalną. Czy chcesz ponownie spróbować połączyć się z drukarką?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        if (printer != null)
                            ClosePrinterCommunication(printer);
                        return false;
                    }
                }
                else
                {
                    openFailed = false;
                }
            } while (printer == null || openFailed || printer.LastError == 2);

            try
            {
                // Przygotuj paragon
                if (!printer.OpenReceipt() || printer.LastError > 0)
                {
                    bool retry;
                    do
                    {
                        if (printer.LastError == 2)
                        {
                            if (MpMessageBox.Show("Błąd podczas łączenia z drukarką fiskalną. Czy chcesz ponownie spróbować połączyć się z drukarką?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.No)
                                return false;
                            else
                                retry = true;
                        }
                        else if (printer.ReceiptIsOpen)
                        {
                            printer.AbortReceipt();
                            retry = true;
                        }
                        else
                            return false;
                    } while (retry && !printer.OpenReceipt() || printer.LastError > 0);
                }
                
                decimal total = 0;
                // Read on the same open connection so item rates are matched against the rates the
                // printer actually holds, not against stored settings.
                Dictionary<string, int> ptusFromPrinter = GetPtuFromPrinter(printer);
                if (ptusFromPrinter == null)
                {
                    printer.AbortReceipt();
                    return false;
                }
                foreach (ReceiptItem item in rec.Items)
                {
                    // An item whose rate no printer letter carries stops the whole receipt.
                    string ptu = getPTU(item.TaxValue, ptusFromPrinter);
                    if (string.IsNullOrEmpty(ptu))
                    {
                        MpMessageBox.ShowError("W drukarce brak wymaganej składki vat");
                        printer.AbortReceipt();
                        return false;
                    }
                    // The line value is ItemValue times Quantity, for example 12.50 × 2 = 25.00;
                    // Quantity is a double and is cast to decimal first.
                    if (!printer.ReceiptItem(item.Name, ptu, item.Price, item.Quantity, item.Unit,
                        item.ItemValue * (decimal)item.Quantity) || printer.LastError > 0)
                    {
                        printer.AbortReceipt();
                        return false;
                    }
                    // The total sums the same line values sent to the printer, so the summary
                    // matches the items.
                    total += item.ItemValue * (decimal)item.Quantity;
                }
                OICFPReceiptSummary sum = (OICFPReceiptSummary)printer.CreateReceiptSummary();
                // Both the total entry and the cash payment carry the full total, so the receipt
                // closes as paid in cash for exactly that amount.
                sum.Amounts.Add(7, "Razem", total, "Wartość paragonu");
                sum.Amounts.Add(0, "Wpłata", total, "Wpłata gotówkowa");

                if (!printer.CloseReceiptEx2(sum) || printer.LastError > 0)
                {
                    printer.AbortReceipt();
                    return false;
                }
                else
                {
                    return true;
                }
              
            }
            finally
            {
                // Closes the port on every path after the connection loop, including the early
                // returns inside this try.
                ClosePrinterCommunication(printer);
            }
           
        }

        private static string getPath()
        {
            // The file lives in a fixed subfolder of the machine-wide application data folder,
            // shared by all users of the machine.
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\eMPendium\fiskalsettings.xml";
        }

        /// <summary>
        /// A missing file gives a fresh FiskalPrinterSettings with its defaults; parse errors,
        /// missing attributes and duplicate codes throw and are rethrown to the caller.
        /// </summary>
        public static FiskalPrinterSettings LoadStoredProperties()
        {
            try
            {
                string path = getPath();
                    

                if (System.IO.File.Exists(path))
                {
                    FiskalPrinterSettings result = new FiskalPrinterSettings();
                    XElement xElement = XElement.Load(path);
                    XElement settingElement = xElement.Element("setting");
                    // ptu_mappings is read only when a setting element exists; without one the
                    // result keeps its defaults.
                    if (settingElement != null)
                    {
                        if (settingElement.Attribute("port") != null)
                        {
                            result.DefaultPort = settingElement.Attribute("port").Value;
                        }
                        XElement ptuMappingsElement = xElement.Element("ptu_mappings");
                        if (ptuMappingsElement != null)
                        {
                            result.UseDefaultPTU = bool.Parse(xElement.Element("ptu_mappings").Attribute("use_default").Value);
                            // Explicit mappings are read only when use_default is false; with true
                            // the dictionary stays empty.
                            if (!result.UseDefaultPTU)
                            {
                                foreach (XElement element in xElement.Element("ptu_mappings").Elements("ptu"))
                                {
                                    result.PtuMappings.Add(element.Attribute("code").Value, int.Parse(element.Attribute("value").Value));
                                }
                            }
                        }
                        else
                        {
                            result.UseDefaultPTU = true;
                        }
                    }
                    return result;
                }
                else
                    return new FiskalPrinterSettings();
            }
            catch (Exception ex) 
            { 
                throw;
            }
        }

        /// <summary>
        /// Produces the shape LoadStoredProperties reads: a setting element with the port and a
        /// ptu_mappings element whose ptu children appear only when UseDefaultPTU is false. The
        /// bool attribute is written as true or false, which bool.Parse accepts.
        /// </summary>
        private static XElement getSettingsToXml(FiskalPrinterSettings settings)
        {
            XElement xElement = new XElement("fiskalsettings");
            xElement.Add(new XElement("setting", new XAttribute("port", settings.DefaultPort)));
            XElement ptuMappingsElement = new XElement("ptu_mappings", new XAttribute("use_default", settings.UseDefaultPTU));
            if (!settings.UseDefaultPTU)
            {
                foreach (KeyValuePair<string, int> ptuMapping in settings.PtuMappings)
                {
                    ptuMappingsElement.Add(new XElement("ptu", new object[] { new XAttribute("code", ptuMapping.Key), new XAttribute("value", ptuMapping.Value) }));
                }
            }
            xElement.Add(ptuMappingsElement);
            return xElement;
        }

        /// <summary>
        /// Any failure, such as a null port or a missing folder, returns false instead of throwing;
        /// an existing file is overwritten.
        /// </summary>
        public static bool SaveSettings(FiskalPrinterSettings settings)
        {
            try
            {
                XElement xElement = getSettingsToXml(settings);
                xElement.Save(getPath());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        
    }
}
