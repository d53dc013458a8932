/*
 * Builds WPF flow-document tables for printed visit documents. GetTableWithColumnTitles creates a
 * table with one column per ColumnDef and optional title and header rows. GetTableWithListItems
 * creates a fixed four-column list table whose first row holds the title and two date headers.
 * Both return a TableDef carrying the Table and its single TableRowGroup, so callers append rows
 * from GetListTableRow, GetListTableRowAdv or GetTableRowWithUnderlineHeader to that group. The
 * list row builders assume that four-column layout: bullet, item text, from, to.
 */
using AlneLin.FlowDocuments;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Markup;

namespace GabinetModule.Managers
{
    public class XAMLCreateHelper
    {
        /// <summary>
        /// The table and its only row group are created first. Rows added here and any rows callers
        /// add later all go into that group in order: the optional title row, the optional
        /// column-title row, then the caller's rows.
        /// </summary>
        public static TableDef GetTableWithColumnTitles(List<ColumnDef> columns, string mainTitle, Style contentStyle, Style titleStyle, bool includeColumnTitles, bool includeTableTitle)
        {
            Table table = new Table();
            table.Style = contentStyle;

            TableRowGroup rowgroup = new TableRowGroup();
            table.RowGroups.Add(rowgroup);

            if (includeTableTitle)
            {
                TableRow titleRow = new TableRow();
                TableCell titleCell = new TableCell();
                // The title cell spans every column, so three ColumnDefs give ColumnSpan 3 and the
                // title stretches across the whole table.
                titleCell.ColumnSpan = columns.Count;

                Paragraph titleParagraph = new Paragraph();
                titleParagraph.Style = titleStyle;

                Bold titleBold = new Bold();
                titleBold.Inlines.Add(mainTitle);

                titleParagraph.Inlines.Add(titleBold);
                titleCell.Blocks.Add(titleParagraph);
                titleRow.Cells.Add(titleCell);

                rowgroup.Rows.Add(titleRow);
            }

            if (includeColumnTitles)
            {
                TableRow columnTitleRow = new TableRow();
                // Column definitions and header cells are built in the same loop, so the i-th
                // header cell lines up with the i-th column. Width becomes a fixed pixel
                // GridLength taken from ColumnDef.Width.
                foreach (ColumnDef columnDef in columns)
                {
                    TableColumn column = new TableColumn();
                    column.Width = new GridLength(columnDef.Width);
                    table.Columns.Add(column);

                    TableCell cell = new TableCell();
                    Paragraph para = new Paragraph();
                    Bold bold = new Bold();
                    bold.Inlines.Add(columnDef.Title);
                    para.Inlines.Add(bold);
                    cell.Blocks.Add(para);
                    columnTitleRow.Cells.Add(cell);
                }

                rowgroup.Rows.Add(columnTitleRow);
            }
            else
            {
                // Without column titles the columns must still be added so their widths apply to
                // the rows the caller adds later.
                foreach (ColumnDef columnDef in columns)
                {
                    TableColumn column = new TableColumn();
                    column.Width = new GridLength(columnDef.Width);
                    table.Columns.Add(column);
                }
            }

            return new TableDef() { Table = table, Rowgroup = rowgroup };
        }

        /// <summary>
        /// Lays out four columns: 20 wide for the bullet, Auto for the item text, and 100 and 70
        /// for the two date columns. These match the four cells that GetListTableRowAdv produces.
        /// </summary>
        public static TableDef GetTableWithListItemsPrivate(string mainTitle, string header1, string header2, Style contentStyle, Style titleStyle)
        {
            Table table = new Table();
            table.Padding = new Thickness(0, 0, 0, 0);
            table.Margin = new Thickness(0, 0, 0, 0);

            TableColumn column1 = new TableColumn();
            column1.Width = new GridLength(20);

            TableColumn column2 = new TableColumn();
            column2.Width = GridLength.Auto;

            TableColumn column3 = new TableColumn();
            column3.Width = new GridLength(100);

            TableColumn column4 = new TableColumn();
            column4.Width = new GridLength(70);

            table.Columns.Add(column1);
            table.Columns.Add(column2);
            table.Columns.Add(column3);
            table.Columns.Add(column4);

            TableRowGroup rowgroup = new TableRowGroup();
            table.RowGroups.Add(rowgroup);

            TableRow titleRow = new TableRow();
            TableCell titleCell = new TableCell();
            // Spans the bullet and item columns, which leaves the third and fourth columns for
            // header1 and header2. The headers therefore sit above the from and to values of each
            // list row.
            titleCell.ColumnSpan = 2;

            Paragraph titleParagraph = new Paragraph();
            titleParagraph.Style = titleStyle;

            Bold titleBold = new Bold();
            titleBold.Inlines.Add(mainTitle);

            titleParagraph.Inlines.Add(titleBold);
            titleCell.Blocks.Add(titleParagraph);
            titleCell.Padding = new Thickness(0, 1, 5, 2);
            titleRow.Cells.Add(titleCell);

            TableCell headerCell1 = new TableCell();
            Paragraph header1para = new Paragraph();
            header1para.Style = contentStyle;
            header1para.Inlines.Add(header1);
            headerCell1.Blocks.Add(header1para);
            headerCell1.Padding = new Thickness(5, 2, 5, 2);
            titleRow.Cells.Add(headerCell1);

            TableCell headerCell2 = new TableCell();
            Paragraph header2para = new Paragraph();
            header2para.Style = contentStyle;
            header2para.Inlines.Add(header2);
            headerCell2.Padding = new Thickness(5, 2, 5, 2);
            headerCell2.Blocks.Add(header2para);
            titleRow.Cells.Add(headerCell2);

            rowgroup.Rows.Add(titleRow);

            return new TableDef() { Table = table, Rowgroup = rowgroup };
        }

        /// <summary>
        /// This overload always includes the table title row.
        /// </summary>
        public static TableDef GetTableWithColumnTitles(List<ColumnDef> columns, string mainTitle, Style contentStyle, Style titleStyle, bool includeColumnTitles)
        {
            return GetTableWithColumnTitles(columns, mainTitle, contentStyle, titleStyle, includeColumnTitles, true);
        }

        public static TableDef GetTableWithListItems(string mainTitle, Style contentStyle, Style titleStyle)
        {
            // Supplies the Polish from/to labels as the two date column headers.
            return GetTableWithListItemsPrivate(mainTitle, "od:", "do:", contentStyle, titleStyle);

        }

        /// <summary>
        /// Returns a standalone cell whose text is set through XamlManager.SetBoldText inside a
        /// Bold; the caller places the cell in a row.
        /// </summary>
        public static TableCell GetBoldColumn(string strValue)
        {
            TableCell cellRec = new TableCell();
            Paragraph paraRecStart = new Paragraph();
            Bold recBoldStart = new Bold();
            XamlManager.SetBoldText(recBoldStart, strValue);
            paraRecStart.Inlines.Add(recBoldStart);
            cellRec.Blocks.Add(paraRecStart);

            return cellRec;
        }

        public static TableRow GetListTableRow(string s, DateTime? time, DateTime? timeto, Style style)
        {
            // A missing date becomes an empty string, so the row still gets all four cells. A
            // present date is formatted as two-digit day, two-digit month and four-digit year,
            // separated by dots.
            var time1 = time.HasValue ? time.Value.ToString("dd.MM.yyyy") : "";
            var time2 = timeto.HasValue ? timeto.Value.ToString("dd.MM.yyyy") : "";

            // The four-argument overload passes oneItem false, so the row gets both the from and
            // to cells.
            return GetListTableRowAdv(s, time1, time2, style);
            
        }

        /// <summary>
        /// Builds one list row that matches the four-column list table: a bullet cell, the item
        /// cell, then the from and to cells. With oneItem true the item cell spans three columns
        /// and the date cells are left out, so the text fills the row after the bullet.
        /// </summary>
        public static TableRow GetListTableRowAdv(string itemText, string fromText, string toText, Style style, bool oneItem)
        {
            TableRow recRow = new TableRow();
            recRow.Style = style;

            TableCell cellRec = new TableCell();
            TableCell cellRecHeader = new TableCell();
            TableCell cellFrom = new TableCell();
            TableCell cellTo = new TableCell();

            // The larger left padding indents the bullet within its narrow cell.
            cellRec.Padding = new Thickness(10, 0, 5, 0);
            Paragraph paraRecStart = new Paragraph();
            Bold recBoldStart = new Bold();
            recBoldStart.Inlines.Add("●");

            paraRecStart.Inlines.Add(recBoldStart);
            cellRec.Blocks.Add(paraRecStart);

            cellRecHeader.Padding = new Thickness(5, 0, 5, 0);
            if (oneItem)
            {
                cellRecHeader.ColumnSpan = 3;
            }

            Paragraph paraRecContent = new Paragraph();
            paraRecContent.Inlines.Add(itemText);

            cellRecHeader.Blocks.Add(paraRecContent);

            recRow.Cells.Add(cellRec);
            recRow.Cells.Add(cellRecHeader);

            if (!oneItem)
            {
                cellFrom.Padding = new Thickness(5, 0, 5, 0);
                Paragraph paraFrom = new Paragraph();
                paraFrom.Inlines.Add(fromText);

                cellFrom.Blocks.Add(paraFrom);

                cellTo.Padding = new Thickness(5, 0, 5, 0);
                Paragraph paraTo = new Paragraph();
                paraTo.Inlines.Add(toText);

                cellTo.Blocks.Add(paraTo);

                recRow.Cells.Add(cellFrom);
                recRow.Cells.Add(cellTo);
            }

            return recRow;
        }

        /// <summary>
        /// Convenience overload for the usual row with both date cells.
        /// </summary>
        public static TableRow GetListTableRowAdv(string itemText, string fromText, string toText, Style style)
        {
            return GetListTableRowAdv(itemText, fromText, toText, style, false);
        }

        /// <summary>
        /// Builds a sub-heading row whose single underlined cell spans four columns, the full width
        /// of the list table from GetTableWithListItems.
        /// </summary>
        public static TableRow GetTableRowWithUnderlineHeader(string headerText, Style style)
        {
            TableRow recRow = new TableRow();
            recRow.Style = style;

            TableCell cellRec = new TableCell();
            cellRec.ColumnSpan = 4;
            cellRec.Padding = new Thickness(3, 1, 5, 1);
            Paragraph paraRec = new Paragraph();
            Underline recUnder = new Underline();
            recUnder.Inlines.Add(headerText);

            paraRec.Inlines.Add(recUnder);
            cellRec.Blocks.Add(paraRec);
            recRow.Cells.Add(cellRec);

            return recRow;
        }
        
        

    }

    /// <summary>
    /// Holds a TableRow together with a Bold inline; it has no behaviour beyond its two properties.
    /// </summary>
    public class BoldRowDef
    {
        private TableRow _row;
        private Bold _bold;

        public TableRow Row
        {
            get { return _row; }
            set { _row = value; }
        }
        public Bold Bold
        {
            get { return _bold; }
            set { _bold = value; }
        }
    }

    /// <summary>
    /// Returned by the table builders. Rowgroup is the group already attached to Table, so rows
    /// added to it appear in the table.
    /// </summary>
    public class TableDef
    {
        private Table _table;
        private TableRowGroup _rowgroup;
        
        public Table Table
        {
            get { return _table; }
            set { _table = value; }
        }

        public TableRowGroup Rowgroup
        {
            get { return _rowgroup; }
            set { _rowgroup = value; }
        }
    }

    /// <summary>
    /// Describes one column for GetTableWithColumnTitles: Width becomes a fixed pixel GridLength
    /// and Title becomes the bold header text.
    /// </summary>
    public class ColumnDef
    {
        private int _width;
        private string _title;

        public int Width
        {
            get { return _width; }
            set { _width = value; }
        }
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public ColumnDef(int width, string title)
        {
            _width = width;
            _title = title;
        }
    }
}
