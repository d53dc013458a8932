using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects.Patients;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using System.IO;
using org.in2bits.MyXls;
using System.Diagnostics;
using AlneLin.FlowDocuments;

namespace GabinetModule.UI.Controls.ImportExport.Excell
{
    public class SelectExcellFields : UserControl
    {
        private List<PatientToXls> _data;
        private RichTextBox rtBox = new RichTextBox();

        public SelectExcellFields()
        {
            InitializeComponent();
        }

        public bool validate()
        {
            try
            {
                if (string.IsNullOrEmpty(fileTextBox.Text))
                {
                    MpMessageBox.ShowError(@"Wybierz plik zapisu");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, @"Błąd podczas walidacji danych");
                return false;
            }
        }

        public void loadData(AlneLin.Data.AdvancedList<PatientSearchResult> list)
        {
            _data = PatientsManager.GetPatientsToXls(list.Select(p => p.PatientID).ToList());
        }

        public bool exportPatients()
        {
            try
            {
                WaitCursorsManager.RaiseAddTask();
                XlsDocument xls = new XlsDocument();
                var ws = xls.Workbook.Worksheets.Add("Dane pacjentów");
                addHeaderRow(ws);
                for (int i = 0; i < _data.Count; i++)
                {
                    AddRow(ws, _data[i], i + 2);
                }
                var file = new FileInfo(fileTextBox.Text);
                if (file.Exists)
                    File.Delete(fileTextBox.Text);
                xls.FileName = file.Name;
                xls.Save(file.DirectoryName);
                try
                {
                    Process.Start(file.FullName);
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex);
                }
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return false;
            }
            finally
            {
                WaitCursorsManager.ResetTasks();
            }
        }

        private void addHeaderRow(Worksheet ws)
        {
            ws.Cells.Add(1, 1, "Imię");
            ws.Cells.Add(1, 2, "Nazwisko");
            int i = 3;
            if (peselCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Pesel");
                i++;
            }
            if (birthDateCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Data urodzenia");
                i++;
            }
            if (birthPlaceCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Miejsce urodzenia");
                i++;
            }
            if (nipCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Nip");
                i++;
            }
            if (sexCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Płeć");
                i++;
            }
            if (fileidCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Numer kartoteki");
                i++;
            }
            if (nfzCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Kod oddziału NFZ");
                i++;
            }
            if (countryCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Państwo");
                i++;
            }
            if (streetCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Ulica(adres)");
                i++;
            }
            if (houseCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Nr domu");
                i++;
            }
            if (flatCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Nr lokalu");
                i++;
            }
            if (zipCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Kod pocztowy");
                i++;
            }
            if (cityCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Miejscowość");
                i++;
            }
            if (stateCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Województwo");
                i++;
            }
            if (countyCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Powiat");
                i++;
            }
            if (communeCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Gmina");
                i++;
            }
            if (terytCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Teryt");
                i++;
            }
            if (forwardAddressCheckBox.Checked && countryCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Państwo");
                i++;
            }
            if (forwardAddressCheckBox.Checked && streetCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Ulica(adres)");
                i++;
            }
            if (forwardAddressCheckBox.Checked && houseCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Nr domu");
                i++;
            }
            if (forwardAddressCheckBox.Checked && flatCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Nr lokalu");
                i++;
            }
            if (forwardAddressCheckBox.Checked && zipCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Kod pocztowy");
                i++;
            }
            if (forwardAddressCheckBox.Checked && cityCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Miejscowość");
                i++;
            }
            if (forwardAddressCheckBox.Checked && stateCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Województwo");
                i++;
            }
            if (forwardAddressCheckBox.Checked && countyCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Powiat");
                i++;
            }
            if (forwardAddressCheckBox.Checked && communeCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Gmina");
                i++;
            }
            if (forwardAddressCheckBox.Checked && terytCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Teryt");
                i++;
            }
            if (phoneCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Telefon");
                i++;
            }
            if (cellPhoneCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Telefon komórkowy");
                i++;
            }
            if (emailCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Adres e-mail");
                i++;
            }
            if (noteCheckBox.Checked)
            {
                ws.Cells.Add(1, i, "Notatka");
                i++;
            }
        }

        private void AddRow(Worksheet ws, PatientToXls patient, int rowIndex)
        {
            ws.Cells.Add(rowIndex, 1, patient.Name);
            ws.Cells.Add(rowIndex, 2, patient.Surname);
            int i = 3;
            if (peselCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.Pesel);
                i++;
            }
            if (birthDateCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.BirthDate.HasValue ? patient.BirthDate.Value.ToString("yyyy-MM-dd") : string.Empty);
                i++;
            }
            if (birthPlaceCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.BirthPlace);
                i++;
            }
            if (nipCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.Nip);
                i++;
            }
            if (sexCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.Sex);
                i++;
            }
            if (fileidCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.FileID);
                i++;
            }
            if (nfzCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.Nfz);
                i++;
            }
            if (countryCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.Country);
                i++;
            }
            if (streetCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.Street);
                i++;
            }
            if (houseCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.HouseNumber);
                i++;
            }
            if (flatCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.FlatNumber);
                i++;
            }
            if (zipCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.TransCode);
                i++;
            }
            if (cityCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.City);
                i++;
            }
            if (stateCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.State);
                i++;
            }
            if (countyCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.County);
                i++;
            }
            if (communeCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.Commune);
                i++;
            }
            if (terytCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.Terit);
                i++;
            }
            if (forwardAddressCheckBox.Checked && countryCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.CountryForw);
                i++;
            }
            if (forwardAddressCheckBox.Checked && streetCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.StreetForw);
                i++;
            }
            if (forwardAddressCheckBox.Checked && houseCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.HouseNumberForw);
                i++;
            }
            if (forwardAddressCheckBox.Checked && flatCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.FlatNumberForw);
                i++;
            }
            if (forwardAddressCheckBox.Checked && zipCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.TransCodeForw);
                i++;
            }
            if (forwardAddressCheckBox.Checked && cityCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.CityForw);
                i++;
            }
            if (forwardAddressCheckBox.Checked && stateCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.StateForw);
                i++;
            }
            if (forwardAddressCheckBox.Checked && countyCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.CountyForw);
                i++;
            }
            if (forwardAddressCheckBox.Checked && communeCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.CommuneForw);
                i++;
            }
            if (forwardAddressCheckBox.Checked && terytCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.TeritForw);
                i++;
            }
            if (phoneCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.Phone);
                i++;
            }
            if (cellPhoneCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.CellPhone);
                i++;
            }
            if (emailCheckBox.Checked)
            {
                ws.Cells.Add(rowIndex, i, patient.Email);
                i++;
            }
            if (noteCheckBox.Checked)
            {
                string note;
                if (RtfManager.IsRtf(patient.Note))
                {
                    rtBox.Rtf = patient.Note;
                    note = rtBox.Text;
                }
                else
                {
                    note = patient.Note;
                }
                ws.Cells.Add(rowIndex, i, note);
                i++;
            }
        }

        private void chooseFileButton_Click(object sender, EventArgs e)
        {
            try
            {
                saveFileDialog1.Filter = "Pliki Excel 97-2003 (*.xls)|*.xls";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    fileTextBox.Text = saveFileDialog1.FileName;
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, @"Wystąpił błąd podczas wybierania pliku");
            }
        }

        #region Designer created code - DO NOT EDIT

        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.surnameCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.nameCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.noteCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.nfzCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.fileidCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.sexCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.nipCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.birthPlaceCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.birthDateCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.peselCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.forwardAddressCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.streetCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.countryCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.houseCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.terytCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.flatCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.communeCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.zipCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.countyCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.cityCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.stateCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonGroupBox3 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.cellPhoneCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.phoneCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.emailCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.chooseFileButton = new renneMex.Controls.Controls.DefaultButton();
            this.fileTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).BeginInit();
            this.kryptonGroupBox3.Panel.SuspendLayout();
            this.kryptonGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // surnameCheckBox
            // 
            this.surnameCheckBox.Checked = true;
            this.surnameCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.surnameCheckBox.Enabled = false;
            this.surnameCheckBox.Location = new System.Drawing.Point(2, 29);
            this.surnameCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.surnameCheckBox.Name = "surnameCheckBox";
            this.surnameCheckBox.Size = new System.Drawing.Size(75, 20);
            this.surnameCheckBox.TabIndex = 9;
            this.surnameCheckBox.Values.Text = "Nazwisko";
            // 
            // nameCheckBox
            // 
            this.nameCheckBox.Checked = true;
            this.nameCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.nameCheckBox.Enabled = false;
            this.nameCheckBox.Location = new System.Drawing.Point(2, 8);
            this.nameCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.nameCheckBox.Name = "nameCheckBox";
            this.nameCheckBox.Size = new System.Drawing.Size(47, 20);
            this.nameCheckBox.TabIndex = 8;
            this.nameCheckBox.Values.Text = "Imię";
            // 
            // noteCheckBox
            // 
            this.noteCheckBox.Checked = true;
            this.noteCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.noteCheckBox.Location = new System.Drawing.Point(2, 195);
            this.noteCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.noteCheckBox.Name = "noteCheckBox";
            this.noteCheckBox.Size = new System.Drawing.Size(67, 20);
            this.noteCheckBox.TabIndex = 7;
            this.noteCheckBox.Values.Text = "Notatka";
            // 
            // nfzCheckBox
            // 
            this.nfzCheckBox.Checked = true;
            this.nfzCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.nfzCheckBox.Location = new System.Drawing.Point(2, 174);
            this.nfzCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.nfzCheckBox.Name = "nfzCheckBox";
            this.nfzCheckBox.Size = new System.Drawing.Size(121, 20);
            this.nfzCheckBox.TabIndex = 6;
            this.nfzCheckBox.Values.Text = "Kod oddziału NFZ";
            // 
            // fileidCheckBox
            // 
            this.fileidCheckBox.Checked = true;
            this.fileidCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fileidCheckBox.Location = new System.Drawing.Point(2, 154);
            this.fileidCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.fileidCheckBox.Name = "fileidCheckBox";
            this.fileidCheckBox.Size = new System.Drawing.Size(88, 20);
            this.fileidCheckBox.TabIndex = 5;
            this.fileidCheckBox.Values.Text = "Nr kartoteki";
            // 
            // sexCheckBox
            // 
            this.sexCheckBox.Checked = true;
            this.sexCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sexCheckBox.Location = new System.Drawing.Point(2, 133);
            this.sexCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.sexCheckBox.Name = "sexCheckBox";
            this.sexCheckBox.Size = new System.Drawing.Size(46, 20);
            this.sexCheckBox.TabIndex = 4;
            this.sexCheckBox.Values.Text = "Płeć";
            // 
            // nipCheckBox
            // 
            this.nipCheckBox.Checked = true;
            this.nipCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.nipCheckBox.Location = new System.Drawing.Point(2, 112);
            this.nipCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.nipCheckBox.Name = "nipCheckBox";
            this.nipCheckBox.Size = new System.Drawing.Size(43, 20);
            this.nipCheckBox.TabIndex = 3;
            this.nipCheckBox.Values.Text = "Nip";
            // 
            // birthPlaceCheckBox
            // 
            this.birthPlaceCheckBox.Checked = true;
            this.birthPlaceCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.birthPlaceCheckBox.Location = new System.Drawing.Point(2, 91);
            this.birthPlaceCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.birthPlaceCheckBox.Name = "birthPlaceCheckBox";
            this.birthPlaceCheckBox.Size = new System.Drawing.Size(122, 20);
            this.birthPlaceCheckBox.TabIndex = 2;
            this.birthPlaceCheckBox.Values.Text = "Miejsce urodzenia";
            // 
            // birthDateCheckBox
            // 
            this.birthDateCheckBox.Checked = true;
            this.birthDateCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.birthDateCheckBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.birthDateCheckBox.Location = new System.Drawing.Point(2, 70);
            this.birthDateCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.birthDateCheckBox.Name = "birthDateCheckBox";
            this.birthDateCheckBox.Size = new System.Drawing.Size(106, 20);
            this.birthDateCheckBox.TabIndex = 1;
            this.birthDateCheckBox.Values.Text = "Data urodzenia";
            // 
            // peselCheckBox
            // 
            this.peselCheckBox.Checked = true;
            this.peselCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.peselCheckBox.Location = new System.Drawing.Point(2, 50);
            this.peselCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.peselCheckBox.Name = "peselCheckBox";
            this.peselCheckBox.Size = new System.Drawing.Size(52, 20);
            this.peselCheckBox.TabIndex = 0;
            this.peselCheckBox.Values.Text = "Pesel";
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Location = new System.Drawing.Point(12, 2);
            this.kryptonGroupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.surnameCheckBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.birthPlaceCheckBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.nameCheckBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.peselCheckBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.noteCheckBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.birthDateCheckBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.nfzCheckBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.nipCheckBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.fileidCheckBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.sexCheckBox);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(202, 271);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.TabIndex = 3;
            this.kryptonGroupBox1.Values.Heading = "Dane podstawowe";
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.Location = new System.Drawing.Point(219, 2);
            this.kryptonGroupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            // 
            // kryptonGroupBox2.Panel
            // 
            this.kryptonGroupBox2.Panel.Controls.Add(this.forwardAddressCheckBox);
            this.kryptonGroupBox2.Panel.Controls.Add(this.streetCheckBox);
            this.kryptonGroupBox2.Panel.Controls.Add(this.countryCheckBox);
            this.kryptonGroupBox2.Panel.Controls.Add(this.houseCheckBox);
            this.kryptonGroupBox2.Panel.Controls.Add(this.terytCheckBox);
            this.kryptonGroupBox2.Panel.Controls.Add(this.flatCheckBox);
            this.kryptonGroupBox2.Panel.Controls.Add(this.communeCheckBox);
            this.kryptonGroupBox2.Panel.Controls.Add(this.zipCheckBox);
            this.kryptonGroupBox2.Panel.Controls.Add(this.countyCheckBox);
            this.kryptonGroupBox2.Panel.Controls.Add(this.cityCheckBox);
            this.kryptonGroupBox2.Panel.Controls.Add(this.stateCheckBox);
            this.kryptonGroupBox2.Size = new System.Drawing.Size(210, 271);
            this.kryptonGroupBox2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox2.TabIndex = 4;
            this.kryptonGroupBox2.Values.Heading = "Dane adresowe";
            // 
            // forwardAddressCheckBox
            // 
            this.forwardAddressCheckBox.Checked = true;
            this.forwardAddressCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.forwardAddressCheckBox.Location = new System.Drawing.Point(6, 216);
            this.forwardAddressCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.forwardAddressCheckBox.Name = "forwardAddressCheckBox";
            this.forwardAddressCheckBox.Size = new System.Drawing.Size(208, 20);
            this.forwardAddressCheckBox.TabIndex = 10;
            this.forwardAddressCheckBox.Values.Text = "Adres korespondencyjny jeśli inny";
            // 
            // streetCheckBox
            // 
            this.streetCheckBox.Checked = true;
            this.streetCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.streetCheckBox.Location = new System.Drawing.Point(6, 29);
            this.streetCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.streetCheckBox.Name = "streetCheckBox";
            this.streetCheckBox.Size = new System.Drawing.Size(87, 20);
            this.streetCheckBox.TabIndex = 9;
            this.streetCheckBox.Values.Text = "Ulica(adres)";
            // 
            // countryCheckBox
            // 
            this.countryCheckBox.Checked = true;
            this.countryCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.countryCheckBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.countryCheckBox.Location = new System.Drawing.Point(6, 8);
            this.countryCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.countryCheckBox.Name = "countryCheckBox";
            this.countryCheckBox.Size = new System.Drawing.Size(69, 20);
            this.countryCheckBox.TabIndex = 8;
            this.countryCheckBox.Values.Text = "Państwo";
            // 
            // houseCheckBox
            // 
            this.houseCheckBox.Checked = true;
            this.houseCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.houseCheckBox.Location = new System.Drawing.Point(6, 50);
            this.houseCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.houseCheckBox.Name = "houseCheckBox";
            this.houseCheckBox.Size = new System.Drawing.Size(73, 20);
            this.houseCheckBox.TabIndex = 0;
            this.houseCheckBox.Values.Text = "Nr domu";
            // 
            // terytCheckBox
            // 
            this.terytCheckBox.Checked = true;
            this.terytCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.terytCheckBox.Location = new System.Drawing.Point(6, 195);
            this.terytCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.terytCheckBox.Name = "terytCheckBox";
            this.terytCheckBox.Size = new System.Drawing.Size(51, 20);
            this.terytCheckBox.TabIndex = 7;
            this.terytCheckBox.Values.Text = "Teryt";
            // 
            // flatCheckBox
            // 
            this.flatCheckBox.Checked = true;
            this.flatCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.flatCheckBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.flatCheckBox.Location = new System.Drawing.Point(6, 70);
            this.flatCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.flatCheckBox.Name = "flatCheckBox";
            this.flatCheckBox.Size = new System.Drawing.Size(100, 20);
            this.flatCheckBox.TabIndex = 1;
            this.flatCheckBox.Values.Text = "Nr mieszkania";
            // 
            // communeCheckBox
            // 
            this.communeCheckBox.Checked = true;
            this.communeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.communeCheckBox.Location = new System.Drawing.Point(6, 174);
            this.communeCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.communeCheckBox.Name = "communeCheckBox";
            this.communeCheckBox.Size = new System.Drawing.Size(59, 20);
            this.communeCheckBox.TabIndex = 6;
            this.communeCheckBox.Values.Text = "Gmina";
            // 
            // zipCheckBox
            // 
            this.zipCheckBox.Checked = true;
            this.zipCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.zipCheckBox.Location = new System.Drawing.Point(6, 91);
            this.zipCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.zipCheckBox.Name = "zipCheckBox";
            this.zipCheckBox.Size = new System.Drawing.Size(101, 20);
            this.zipCheckBox.TabIndex = 2;
            this.zipCheckBox.Values.Text = "Kod pocztowy";
            // 
            // countyCheckBox
            // 
            this.countyCheckBox.Checked = true;
            this.countyCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.countyCheckBox.Location = new System.Drawing.Point(6, 154);
            this.countyCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.countyCheckBox.Name = "countyCheckBox";
            this.countyCheckBox.Size = new System.Drawing.Size(60, 20);
            this.countyCheckBox.TabIndex = 5;
            this.countyCheckBox.Values.Text = "Powiat";
            // 
            // cityCheckBox
            // 
            this.cityCheckBox.Checked = true;
            this.cityCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cityCheckBox.Location = new System.Drawing.Point(6, 112);
            this.cityCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.cityCheckBox.Name = "cityCheckBox";
            this.cityCheckBox.Size = new System.Drawing.Size(92, 20);
            this.cityCheckBox.TabIndex = 3;
            this.cityCheckBox.Values.Text = "Miejscowość";
            // 
            // stateCheckBox
            // 
            this.stateCheckBox.Checked = true;
            this.stateCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.stateCheckBox.Location = new System.Drawing.Point(6, 133);
            this.stateCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.stateCheckBox.Name = "stateCheckBox";
            this.stateCheckBox.Size = new System.Drawing.Size(101, 20);
            this.stateCheckBox.TabIndex = 4;
            this.stateCheckBox.Values.Text = "Województwo";
            // 
            // kryptonGroupBox3
            // 
            this.kryptonGroupBox3.Location = new System.Drawing.Point(434, 2);
            this.kryptonGroupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.kryptonGroupBox3.Name = "kryptonGroupBox3";
            // 
            // kryptonGroupBox3.Panel
            // 
            this.kryptonGroupBox3.Panel.Controls.Add(this.cellPhoneCheckBox);
            this.kryptonGroupBox3.Panel.Controls.Add(this.phoneCheckBox);
            this.kryptonGroupBox3.Panel.Controls.Add(this.emailCheckBox);
            this.kryptonGroupBox3.Size = new System.Drawing.Size(186, 271);
            this.kryptonGroupBox3.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox3.TabIndex = 5;
            this.kryptonGroupBox3.Values.Heading = "Dane kontaktowe";
            // 
            // cellPhoneCheckBox
            // 
            this.cellPhoneCheckBox.Checked = true;
            this.cellPhoneCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cellPhoneCheckBox.Location = new System.Drawing.Point(2, 29);
            this.cellPhoneCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.cellPhoneCheckBox.Name = "cellPhoneCheckBox";
            this.cellPhoneCheckBox.Size = new System.Drawing.Size(131, 20);
            this.cellPhoneCheckBox.TabIndex = 19;
            this.cellPhoneCheckBox.Values.Text = "Telefon komórkowy";
            // 
            // phoneCheckBox
            // 
            this.phoneCheckBox.Checked = true;
            this.phoneCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.phoneCheckBox.Location = new System.Drawing.Point(2, 8);
            this.phoneCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.phoneCheckBox.Name = "phoneCheckBox";
            this.phoneCheckBox.Size = new System.Drawing.Size(64, 20);
            this.phoneCheckBox.TabIndex = 18;
            this.phoneCheckBox.Values.Text = "Telefon";
            // 
            // emailCheckBox
            // 
            this.emailCheckBox.Checked = true;
            this.emailCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.emailCheckBox.Location = new System.Drawing.Point(2, 50);
            this.emailCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.emailCheckBox.Name = "emailCheckBox";
            this.emailCheckBox.Size = new System.Drawing.Size(92, 20);
            this.emailCheckBox.TabIndex = 10;
            this.emailCheckBox.Values.Text = "Adres e-mail";
            // 
            // chooseFileButton
            // 
            this.chooseFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chooseFileButton.ControlCode = null;
            this.chooseFileButton.Location = new System.Drawing.Point(563, 278);
            this.chooseFileButton.Margin = new System.Windows.Forms.Padding(2);
            this.chooseFileButton.Name = "chooseFileButton";
            this.chooseFileButton.Size = new System.Drawing.Size(56, 26);
            this.chooseFileButton.TabIndex = 9;
            this.chooseFileButton.Values.Text = "Wybierz";
            this.chooseFileButton.Click += new System.EventHandler(this.chooseFileButton_Click);
            // 
            // fileTextBox
            // 
            this.fileTextBox.AlwaysActive = false;
            this.fileTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileTextBox.ControlCode = null;
            this.fileTextBox.IsRequired = false;
            this.fileTextBox.Location = new System.Drawing.Point(99, 281);
            this.fileTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.fileTextBox.Name = "fileTextBox";
            this.fileTextBox.Size = new System.Drawing.Size(449, 22);
            this.fileTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.fileTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.fileTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.fileTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.fileTextBox.StateCommon.Border.Rounding = 2;
            this.fileTextBox.StateCommon.Border.Width = 1;
            this.fileTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.fileTextBox.TabIndex = 8;
            this.fileTextBox.ToolTip = "";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(12, 282);
            this.defaultLabel1.Margin = new System.Windows.Forms.Padding(2);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(83, 20);
            this.defaultLabel1.TabIndex = 7;
            this.defaultLabel1.Values.Text = "Plik eksportu:";
            // 
            // SelectExcellFields
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.chooseFileButton);
            this.Controls.Add(this.fileTextBox);
            this.Controls.Add(this.defaultLabel1);
            this.Controls.Add(this.kryptonGroupBox3);
            this.Controls.Add(this.kryptonGroupBox2);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "SelectExcellFields";
            this.Size = new System.Drawing.Size(634, 322);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            this.kryptonGroupBox3.Panel.ResumeLayout(false);
            this.kryptonGroupBox3.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).EndInit();
            this.kryptonGroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        private DefaultCheckBox surnameCheckBox;
        private DefaultCheckBox nameCheckBox;
        private DefaultCheckBox noteCheckBox;
        private DefaultCheckBox nfzCheckBox;
        private DefaultCheckBox fileidCheckBox;
        private DefaultCheckBox sexCheckBox;
        private DefaultCheckBox nipCheckBox;
        private DefaultCheckBox birthPlaceCheckBox;
        private DefaultCheckBox birthDateCheckBox;
        private DefaultCheckBox peselCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
        private DefaultCheckBox forwardAddressCheckBox;
        private DefaultCheckBox streetCheckBox;
        private DefaultCheckBox countryCheckBox;
        private DefaultCheckBox houseCheckBox;
        private DefaultCheckBox terytCheckBox;
        private DefaultCheckBox flatCheckBox;
        private DefaultCheckBox communeCheckBox;
        private DefaultCheckBox zipCheckBox;
        private DefaultCheckBox countyCheckBox;
        private DefaultCheckBox cityCheckBox;
        private DefaultCheckBox stateCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox3;
        private DefaultCheckBox cellPhoneCheckBox;
        private DefaultCheckBox phoneCheckBox;
        private DefaultCheckBox emailCheckBox;
        private DefaultButton chooseFileButton;
        private DefaultTextBox fileTextBox;
        private DefaultLabel defaultLabel1;
        private SaveFileDialog saveFileDialog1;
    }
}
