/*
 * Lets the user preview an Excel workbook, map its columns to patient fields and then read the
 * chosen sheet into PatientToEdit objects. A caller sets FileName and calls LoadData, which opens
 * the file through LoadFile and fills the sheet list. Selecting a sheet builds the column table, a
 * preview of a limited number of rows and a header cell per column in which a patient field can be
 * picked. loadPatientsFromExcel then walks the whole sheet, using each grid column's header text
 * as the target field. _xls, _table and the grid columns are shared by all these steps, so
 * LoadData must succeed before the handlers or the import run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using org.in2bits.MyXls;
using System.Data;
using GabinetDAO.UIObjects;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;
using GabinetModule.Managers;
using renneMex.Controls.Controls;
using ComponentFactory.Krypton.Toolkit;

namespace GabinetModule.UI.Controls.Import {
    public partial class ExcellStructureDefine : UserControl {
        /// <summary>
        /// Preview table bound to the grid; its column count, taken from the sheet's MaxColumn in
        /// loadSheet, also limits how many cells per row the import reads.
        /// </summary>
        DataTable _table;
        /// <summary>
        /// True after an import that produced validation messages; the returned list is still
        /// filled in that case.
        /// </summary>
        bool _validationError;
        /// <summary>
        /// Opened by LoadFile; the sheet handlers and the import index into it without a null
        /// check, so they rely on a successful LoadData.
        /// </summary>
        XlsDocument _xls;
        private string fileName;
        public string FileName {
            get { return fileName; }
            set { fileName = value; }
        }

        public bool ValidationError {
            get { return _validationError; }
            set { _validationError = value; }
        }

        public ExcellStructureDefine() {
            InitializeComponent();
        }

        /// <summary>
        /// Builds one PatientToEdit for each sheet row that yields both a name and a surname. The
        /// field for each cell comes from the header text of the grid column with the same index,
        /// so the mapping chosen in the preview decides where a value goes.
        /// </summary>
        public List<PatientToEdit> loadPatientsFromExcel() {
            _validationError = false;
            Dictionary<int, PatientToEdit> dictEP = new Dictionary<int, PatientToEdit>();
            List<PatientToEdit> exportPatientList = new List<PatientToEdit>();
            Dictionary<int, string> columnNames = new Dictionary<int, string>();
            Worksheet sheet = _xls.Workbook.Worksheets[this.sheetsComboBox.SelectedIndex];
            int currPatientIndex = 0;
            var validationMessages = new List<string>();
            if (sheet != null) {
                foreach (DataGridViewColumn dataGridViewColumn in this.dataGridView1.Columns) {
                    // Grid column index to header text, captured once so every row uses the same
                    // mapping.
                    columnNames.Add(dataGridViewColumn.Index, dataGridViewColumn.HeaderText);
                }
                int columnCount = this._table.Columns.Count;

                // Rows are read by index starting at 1; when the header-row box is checked, row 1
                // is skipped.
                for (int i = 1; i < sheet.Rows.Count; i++)
                {
                    Row row = sheet.Rows[(ushort)i];
                    if (!this.excludeFirstRow.Checked || i != 1)
                    {
                        PatientToEdit p = PatientToEdit.GetNewPatient();
                        for (ushort j = 0; j < columnCount; j = (ushort)(j + 1))
                        {
                            // Grid column j reads sheet column j + 1, since cell columns are
                            // addressed from 1; absent cells leave the patient field untouched.
                            if (row.CellExists((ushort)(j + 1)))
                            {
                                try
                                {
                                    object cellValue;
                                    cellValue = row.CellAtCol((ushort)(j + 1)).Value;
                                    // currPatientIndex counts only the patients kept so far, so
                                    // validation messages refer to that count rather than to the
                                    // sheet row.
                                    ImportExportPatient.SetPatientField(p, columnNames[(int)j], cellValue, validationMessages, currPatientIndex);
                                }
                                catch (Exception exception)
                                {
                                    // Any cell failure aborts the whole import: the message names
                                    // row i and the 1-based column, then the exception propagates
                                    // to the caller.
                                    MpMessageBox.ShowError(string.Format("Błąd importu danych, wiersz {0}, kolumna{1}", i, j + 1));
                                    throw exception;
                                }
                            }
                        }
                        // Rows lacking a name or a surname are dropped silently and don't advance
                        // currPatientIndex.
                        if ((!string.IsNullOrEmpty(p.Name) && !string.IsNullOrEmpty(p.Surname)))
                        {
                            exportPatientList.Add(p);
                            if (!dictEP.Keys.Contains(currPatientIndex))
                            dictEP.Add(currPatientIndex, p);
                            currPatientIndex++;
                        }
                    }
                }
            }
            // Messages from all rows are shown together once; the list is still returned, and
            // ValidationError tells the caller.
            if (validationMessages.Count > 0) {
                MpValidationDialog.ShowValidationDialog(validationMessages);
                _validationError = true;
            }
            return exportPatientList;
        }

        #region Loading data
        /// <summary>
        /// Ładuje załączony plik Excela
        /// </summary>
        /// <returns>Czy się udało wczytać ten plik czy nie</returns>
        public bool LoadData() {
            // Returns false with no message when FileName is empty; LoadFile shows its own message
            // when opening fails.
            if (!LoadFile()) return false;
            try {
                if (_xls != null) {
                    // A workbook with no sheets would leave nothing to select.
                    if (_xls.Workbook.Worksheets.Count == 0) {
                        MpMessageBox.Show("Podany plik nie zawiera żadnych danych.",
                            "Uwaga",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        return false;
                    }
                    loadDocumentColumnsPreview();
                    return true;
                } else {
                    return false;
                }
            } catch (Exception) {
                // Exceptions from filling the sheet list end here, including those from loading
                // the first sheet through the selection event, which runs synchronously inside the
                // try.
                MpMessageBox.Show("Błąd podczas importu danych pacjentów.\nUpewnij się, że podany plik jest poprawny"); 
                return false;
            }

        }

        /// <summary>
        /// Czyści zakładkę z wykonywania akcji na danych dla zakładki
        /// </summary>
        private void clearSheet() {
            // Used when no sheet is selected: binds an empty table so the grid shows no columns or
            // rows.
            _table = new DataTable();
            dataGridView1.Columns.Clear();
            var ds = new BindingSource();
            ds.DataSource = _table;
            dataGridView1.DataSource = ds;

        }

        /// <summary>
        /// Ilość wierszy, gdy zmieniono ilość obiektów w podglądzie.
        /// </summary>
        private void defaultNumericUpDown2_ValueChanged(object sender, EventArgs e) {
            // Reloads only the rows for the new count (3 to 25, default 5); the columns and their
            // mapped header texts stay as they are.
            Worksheet sheet = _xls.Workbook.Worksheets[sheetsComboBox.SelectedIndex];
            loadRows(sheet, _table, defaultNumericUpDown2.Value);

        }

        /// <summary>
        /// Gdy zmieniony tekst nagłówka spróbuj zmapować kolumnę.
        /// </summary>
        /// <param name="columnIndex">Numer kolumny</param>
        void hCell_OnHeaderCellTextChanged(int columnIndex) {
            string text = dataGridView1.Columns[columnIndex].HeaderText;
            // The unmapped marker may sit on any number of columns, so it is never checked for
            // duplicates.
            if (text.Equals("<<NIE IMPORTUJ>>"))
                return;
            foreach (DataGridViewColumn col in this.dataGridView1.Columns) {
                if (col.Index != columnIndex) {
                    // A field may map to one column only. For example, with column 0 headed
                    // Surname, choosing Surname for column 2 shows the message and puts column 2
                    // back to the marker.
                    if (text.Equals(col.HeaderText)) {
                        MpMessageBox.Show("Istnieje już kolumna z przypisaną wartością " + text);
                        this.dataGridView1.Columns[columnIndex].HeaderText = "<<NIE IMPORTUJ>>";
                    }
                }
            }
        }

        /// <summary>
        /// Ładuje listę arkuszy do komórki wyboru.
        /// </summary>
        private void loadDocumentColumnsPreview() {
            sheetsComboBox.Items.Clear();
            foreach (Worksheet w in _xls.Workbook.Worksheets) {
                sheetsComboBox.Items.Add(w.Name);
            }
            // Selecting the first sheet is what loads the preview, through
            // sheetsComboBox_SelectedIndexChanged and loadSheet.
            sheetsComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Próbuje załadować plik excela i sprawdza czy się udało.
        /// </summary>
        /// <returns>Zwraca true w przypadku sukcesu lub false w przypadku porażki</returns>
        private bool LoadFile() {
            // If the constructor throws, _xls keeps its previous value and the method reports the
            // failure and returns false.
            if (string.IsNullOrEmpty(fileName)) return false;
            try {
                _xls = new XlsDocument(FileName);
            } catch (Exception) {
                MpMessageBox.Show("Podany plik nie jest plikiem programu Excel, jest aktualnie otwarty w programie Excel lub plik zawiera puste wiersze przed danymi. Upewnij się czy format pliku jest poprawny.",
                    "Uwaga",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Ładuje wiersze do tabeli ze wskazanego arkusza.
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="table"></param>
        /// <param name="maxCount"></param>
        private void loadRows(Worksheet sheet, DataTable table, decimal maxCount) {
            // Takes up to maxCount rows in enumeration order, then makes one more pass with the
            // row at index Rows.Count - 1. Example: with maxCount 5 and 10 rows, the table gets
            // the first 5 rows plus that row, 6 in all; with only 3 rows, it gets the 3 plus that
            // row.
            int columns = table.Columns.Count;
            int add = 0;
            table.Rows.Clear();


            #region loop

            IEnumerator<Row> rowEnumerator = sheet.Rows.GetEnumerator();
            // Positions the enumerator on the first row; the loop reads Current before deciding
            // whether to advance.
            rowEnumerator.MoveNext();

            bool exit = false;
            while (true) {
                Row row = rowEnumerator.Current;
                // On the final pass, reached once the limit is hit or enumeration ends, the row at
                // index Rows.Count - 1 replaces Current.
                if (exit) row = sheet.Rows[(ushort)(sheet.Rows.Count - 1)];
                if (row != null) {
                    var newRow = table.NewRow();
                    for (ushort colIdx = 0; colIdx < columns; colIdx++) {
                        // Table column colIdx holds sheet column colIdx + 1; an absent cell
                        // becomes an empty string.
                        if (row.CellExists((ushort)(colIdx + 1))) {

                            CellType cellType = row.CellAtCol((ushort)(colIdx + 1)).Type;
                            object val = row.CellAtCol((ushort)(colIdx + 1)).Value;

                            if (val is DateTime) {
                                newRow[colIdx] = (DateTime)val;
                            } else if (val is int) {
                                newRow[colIdx] = (int)val;
                            } else if (val is double) {
                                newRow[colIdx] = (double)val;
                            } else {
                                newRow[colIdx] = val;
                            }
                        } else {
                            newRow[colIdx] = "";
                        }
                    }
                    add++;
                    table.Rows.Add(newRow);
                }
                // Continues while under the limit and rows remain; otherwise makes exactly one
                // more pass with exit set, then stops.
                if ((decimal)add < maxCount && rowEnumerator.MoveNext()) continue;
                if (exit) break;
                exit = true;

            }

            #endregion

        }

        /// <summary>
        /// Dispose elementów kontrolki
        /// </summary>
        public static void DisposeAll(System.Collections.IEnumerable list) {
            // Each item is cast to IDisposable, so a list holding anything else throws
            // InvalidCastException.
            foreach (IDisposable item in list) {
                item.Dispose();
            }
        }


        /// <summary>
        /// Ładuje arkusz do odpowiedniej tabeli.
        /// </summary>
        /// <param name="index"></param>
        private void loadSheet(int index) {
            // Rebuilds the preview for one sheet: a fresh table, rows from loadRows, and the grid
            // columns that binding creates.
            _table = new DataTable();
            DisposeAll(this.dataGridView1.Columns);
            Worksheet sheet = _xls.Workbook.Worksheets[index];
            // One table column per sheet column up to MaxColumn, named [col0], [col1] and so on.
            int maxColumn = sheet.Cells.MaxColumn;
            for (int column = 0; column < maxColumn; column++) {
                _table.Columns.Add("[col" + column + "]");
            }
            loadRows(sheet, _table, defaultNumericUpDown2.Value);
            var ds = new BindingSource();
            ds.DataSource = _table;
            dataGridView1.DataSource = ds;
            foreach (DataGridViewColumn col in dataGridView1.Columns) {
                // Each header becomes a filter cell offering the patient field names, with sorting
                // off. Every column starts unmapped, so the mapping must be chosen again after
                // each sheet change.
                var hCell = new DataGridViewAutoFilterColumnHeaderCell(col.HeaderCell,ImportExportPatient.AllPatientFields);
                hCell.AutomaticSortingEnabled = false;
                col.HeaderCell = hCell;
                col.HeaderText = "<<NIE IMPORTUJ>>";
                hCell.OnHeaderCellTextChanged += new DataGridViewAutoFilterColumnHeaderCell.HeaderCellTextChanged(hCell_OnHeaderCellTextChanged);
            }
        }
        #endregion

        /// <summary>
        /// Gdy zmieniono arkusz w oknie importowania danych
        /// </summary>
        private void sheetsComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            // An index of -1 means no sheet is selected, so the grid is emptied.
            if (sheetsComboBox.SelectedIndex > -1) {
                loadSheet(sheetsComboBox.SelectedIndex);
            } else {
                clearSheet();
            }
        }
    }
}
