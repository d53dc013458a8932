// Stand-in for the fiscal printer object of the COM library OICFiscalPrinterLib (a device driver that no
// registry serves), with only the members that 029_PrivaNo's FiskalPrinterManager calls. It answers as a
// fiscalised printer that is ready on the named port: the device's state (tax rates, clock, the receipt
// in progress, the receipts printed since the daily report) outlives each object, as a real printer's
// does, and every closed receipt is kept in PrintedReceipts with the lines and summary it was sent.
// LastError: 0 when a command succeeded, 2 when the port is not open, 1 when the command is refused.
using System;
using System.Collections.Generic;

namespace OICFiscalPrinterLib
{
    public class OICFiscalPrinterClass
    {
        static readonly object Device = new object();
        static readonly string[] Letters = { "A", "B", "C", "D", "E", "F", "G" };
        // Rates in percent by letter; -2 is exempt (ZW), -1 a letter not in use.
        static readonly decimal[] Rates = { 23, 8, 5, 0, -2, -1, -1 };
        static TimeSpan _clockOffset;
        static List<PrintedLine> _openReceipt;
        static int _receiptCount;

        /// <summary>Receipts the printer printed, oldest first (the stand-in's record of what it was sent).</summary>
        public static List<PrintedReceipt> PrintedReceipts { get; } = new List<PrintedReceipt>();

        bool _open;

        public string PortName { get; set; } = "COM1";
        public int Timeout { get; set; } = 5000;
        public int LastError { get; private set; }
        public bool ReceiptIsOpen { get { lock (Device) return _openReceipt != null; } }

        bool Start()
        {
            LastError = _open ? 0 : 2;
            return _open;
        }

        bool Refuse()
        {
            LastError = 1;
            return false;
        }

        public bool Open()
        {
            _open = !string.IsNullOrEmpty(PortName);
            return Start();
        }

        public void ResetPort()
        {
            LastError = 0;
        }

        public void Close()
        {
            _open = false;
        }

        public bool Beep()
        {
            return Start();
        }

        public bool ReadClock(ref DateTime dt)
        {
            if (!Start()) return false;
            lock (Device) dt = DateTime.Now + _clockOffset;
            return true;
        }

        public bool ProgramClock(DateTime date)
        {
            if (!Start()) return false;
            lock (Device) _clockOffset = date - DateTime.Now;
            return true;
        }

        public bool ReadVersion(ref string name, ref string version)
        {
            if (!Start()) return false;
            name = "Fiscal printer (stand-in)";
            version = typeof(OICFiscalPrinterClass).Assembly.GetName().Version.ToString();
            return true;
        }

        /// <summary>mode: 0 in training mode, 1 otherwise (as the manager sends it).</summary>
        public bool ProgramIDNo(string nip, int reserved, int mode, string extra)
        {
            return Start();
        }

        public bool ProgramHeader(string header, int reserved1, int reserved2)
        {
            return Start();
        }

        /// <summary>Rates A to G in percent (-2 exempt, -1 not in use); the manager sends the last three as -1.</summary>
        public bool ProgramTaxRates(double a, double b, double c, double d, double e, double f, double g,
            double extra1, double extra2, double extra3)
        {
            if (!Start()) return false;
            double[] values = { a, b, c, d, e, f, g };
            lock (Device)
                for (int i = 0; i < Rates.Length; i++)
                    Rates[i] = (decimal)values[i];
            return true;
        }

        public bool ReadPrinterInfo(OICPrnInfo info, OICFPInfoType type)
        {
            if (!Start()) return false;
            OICPrnInfoClass target = (OICPrnInfoClass)info;
            lock (Device)
            {
                target.TaxRates = new OICFPAmounts();
                for (int i = 0; i < Letters.Length; i++)
                    target.TaxRates.Add(0, Letters[i], Rates[i], null);
                target.ReceiptCount = _receiptCount;
            }
            return true;
        }

        public bool DailyReport()
        {
            if (!Start()) return false;
            lock (Device) _receiptCount = 0;
            return true;
        }

        public bool OpenReceipt()
        {
            if (!Start()) return false;
            lock (Device)
            {
                if (_openReceipt != null) return Refuse();
                _openReceipt = new List<PrintedLine>();
            }
            return true;
        }

        public bool ReceiptItem(string name, string taxLetter, decimal price, double quantity, string unit, decimal value)
        {
            if (!Start()) return false;
            lock (Device)
            {
                int letter = Array.IndexOf(Letters, taxLetter);
                if (_openReceipt == null || letter < 0 || Rates[letter] == -1) return Refuse();
                _openReceipt.Add(new PrintedLine { Name = name, TaxLetter = taxLetter, Value = value });
            }
            return true;
        }

        public object CreateReceiptSummary()
        {
            return new OICFPReceiptSummary();
        }

        public bool CloseReceiptEx2(OICFPReceiptSummary summary)
        {
            if (!Start()) return false;
            lock (Device)
            {
                if (_openReceipt == null) return Refuse();
                PrintedReceipts.Add(new PrintedReceipt { Items = _openReceipt, Summary = summary });
                _openReceipt = null;
                _receiptCount++;
            }
            return true;
        }

        public bool AbortReceipt()
        {
            if (!Start()) return false;
            lock (Device) _openReceipt = null;
            return true;
        }
    }

    /// <summary>A receipt as the printer printed it (the stand-in's record).</summary>
    public class PrintedReceipt
    {
        public List<PrintedLine> Items { get; set; }
        public OICFPReceiptSummary Summary { get; set; }
    }

    public class PrintedLine
    {
        public string Name { get; set; }
        public string TaxLetter { get; set; }
        public decimal Value { get; set; }
    }
}
