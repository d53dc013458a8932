// Stand-in for MyXls (org.in2bits.MyXls), the library that writes Excel 97-2003 (.xls) workbooks;
// it is not served. Only what the program's files call: a document with worksheets whose cells are
// set by row and column (both from 1) and saved to a stream or a folder, or a file read back with
// its sheets, rows and cells. NPOI's HSSF reads and writes the file (BIFF8).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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

        /// <summary>Reads the .xls file.</summary>
        public XlsDocument(string fileName)
        {
            using (var stream = File.OpenRead(fileName))
            {
                _book = new HSSFWorkbook(stream);
            }
            FileName = Path.GetFileName(fileName);
            Workbook = new Workbook(_book);
        }

        /// <summary>The file's name, without the folder, that Save(folder) writes.</summary>
        public string FileName { get; set; }

        /// <summary>Writes the workbook as the file FileName in the folder.</summary>
        public void Save(string folder)
        {
            using (var stream = File.Create(Path.Combine(folder, FileName)))
            {
                _book.Write(stream);
            }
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

    public class Worksheets : IEnumerable<Worksheet>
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

        public int Count
        {
            get { return _book.NumberOfSheets; }
        }

        /// <summary>The sheet at the position counted from 0.</summary>
        public Worksheet this[int index]
        {
            get { return new Worksheet(_book.GetSheetAt(index)); }
        }

        public IEnumerator<Worksheet> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Worksheet
    {
        private readonly ISheet _sheet;

        internal Worksheet(ISheet sheet)
        {
            _sheet = sheet;
            Cells = new Cells(sheet);
            Rows = new Rows(sheet);
        }

        public string Name
        {
            get { return _sheet.SheetName; }
        }

        public Cells Cells { get; private set; }
        public Rows Rows { get; private set; }
    }

    /// <summary>
    /// The rows of a sheet by their number counted from 1; Count is one more than the last row's
    /// number, so the rows are 1 to Count - 1. A row with nothing in it has no cells.
    /// </summary>
    public class Rows : IEnumerable<Row>
    {
        private readonly ISheet _sheet;

        internal Rows(ISheet sheet)
        {
            _sheet = sheet;
        }

        public int Count
        {
            get { return _sheet.PhysicalNumberOfRows == 0 ? 0 : _sheet.LastRowNum + 2; }
        }

        public Row this[ushort rowNumber]
        {
            get { return new Row(_sheet.GetRow(rowNumber - 1)); }
        }

        /// <summary>The rows that hold something, top to bottom.</summary>
        public IEnumerator<Row> GetEnumerator()
        {
            for (int i = _sheet.FirstRowNum; i <= _sheet.LastRowNum; i++)
            {
                var row = _sheet.GetRow(i);
                if (row != null)
                    yield return new Row(row);
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Row
    {
        private readonly IRow _row;

        internal Row(IRow row)
        {
            _row = row;
        }

        /// <summary>Whether the cell in the column (counted from 1) holds a value.</summary>
        public bool CellExists(ushort column)
        {
            var cell = _row == null ? null : _row.GetCell(column - 1);
            return cell != null && cell.CellType != NPOI.SS.UserModel.CellType.Blank;
        }

        public Cell CellAtCol(ushort column)
        {
            return new Cell(_row == null ? null : _row.GetCell(column - 1));
        }
    }

    public enum CellType
    {
        Blank,
        Text,
        Number,
        Date,
        Boolean
    }

    /// <summary>
    /// A cell's value: text, a number (double), a date (DateTime, for date-formatted numbers), a
    /// bool, or null when blank; formulas give their last computed value.
    /// </summary>
    public class Cell
    {
        internal Cell(ICell cell)
        {
            if (cell == null)
                return;
            var kind = cell.CellType == NPOI.SS.UserModel.CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (kind)
            {
                case NPOI.SS.UserModel.CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell))
                    {
                        Type = CellType.Date;
                        Value = cell.DateCellValue;
                    }
                    else
                    {
                        Type = CellType.Number;
                        Value = cell.NumericCellValue;
                    }
                    break;
                case NPOI.SS.UserModel.CellType.String:
                    Type = CellType.Text;
                    Value = cell.StringCellValue;
                    break;
                case NPOI.SS.UserModel.CellType.Boolean:
                    Type = CellType.Boolean;
                    Value = cell.BooleanCellValue;
                    break;
            }
        }

        public object Value { get; private set; }
        public CellType Type { get; private set; }
    }

    public class Cells
    {
        private readonly ISheet _sheet;

        internal Cells(ISheet sheet)
        {
            _sheet = sheet;
        }

        /// <summary>The number (from 1) of the last column that has a cell in any row.</summary>
        public int MaxColumn
        {
            get
            {
                int max = 0;
                for (int i = _sheet.FirstRowNum; i <= _sheet.LastRowNum; i++)
                {
                    var row = _sheet.GetRow(i);
                    if (row != null && row.LastCellNum > max)
                        max = row.LastCellNum;
                }
                return max;
            }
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
