// Stand-in for MyXls (org.in2bits.MyXls), the library that writes Excel 97-2003 (.xls) workbooks;
// it is not served. Only what the program's files call: a document with worksheets whose cells are
// set by row and column (both from 1) and saved to a stream. NPOI's HSSF writes the file (BIFF8).
using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace org.in2bits.MyXls
{
    public class XlsDocument
    {
        private readonly HSSFWorkbook _book = new HSSFWorkbook();

        public XlsDocument()
        {
            Workbook = new Workbook(_book);
        }

        public Workbook Workbook { get; private set; }

        /// <summary>Writes the workbook as an .xls file into the stream.</summary>
        public void Save(Stream stream)
        {
            _book.Write(stream);
        }
    }

    public class Workbook
    {
        internal Workbook(HSSFWorkbook book)
        {
            Worksheets = new Worksheets(book);
        }

        public Worksheets Worksheets { get; private set; }
    }

    public class Worksheets
    {
        private readonly HSSFWorkbook _book;

        internal Worksheets(HSSFWorkbook book)
        {
            _book = book;
        }

        public Worksheet Add(string name)
        {
            return new Worksheet(_book.CreateSheet(name));
        }
    }

    public class Worksheet
    {
        internal Worksheet(ISheet sheet)
        {
            Cells = new Cells(sheet);
        }

        public Cells Cells { get; private set; }
    }

    public class Cells
    {
        private readonly ISheet _sheet;

        internal Cells(ISheet sheet)
        {
            _sheet = sheet;
        }

        /// <summary>
        /// Sets the cell at a row and column counted from 1: numbers as numbers, null as a blank
        /// cell, anything else as its text.
        /// </summary>
        public void Add(int row, int column, object value)
        {
            IRow r = _sheet.GetRow(row - 1) ?? _sheet.CreateRow(row - 1);
            ICell cell = r.CreateCell(column - 1);
            if (value == null)
                return;
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    cell.SetCellValue(Convert.ToDouble(value));
                    break;
                default:
                    cell.SetCellValue(value.ToString());
                    break;
            }
        }
    }
}
