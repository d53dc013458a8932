using GabinetModule.Managers;
namespace GabinetModule.UI.Controls.MigrationControls
{
    partial class GenericPatientsMapping<T>
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenericPatientsMapping<T>));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.searchPatientControl1 = new GabinetModule.UI.Controls.PatientsControls.PatientsSearchComboBox();
            this.kryptonCheckButton3 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonCheckButton2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonCheckButton1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.importedPatientLbl = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonCheckSet1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1.Panel)).BeginInit();
            this.kryptonPanel1.Panel.SuspendLayout();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            // 
            // kryptonPanel1.Panel
            // 
            this.kryptonPanel1.Panel.Controls.Add(this.searchPatientControl1);
            this.kryptonPanel1.Panel.Controls.Add(this.kryptonCheckButton3);
            this.kryptonPanel1.Panel.Controls.Add(this.kryptonCheckButton2);
            this.kryptonPanel1.Panel.Controls.Add(this.kryptonCheckButton1);
            this.kryptonPanel1.Panel.Controls.Add(this.importedPatientLbl);
            this.kryptonPanel1.Size = new System.Drawing.Size(760, 52);
            this.kryptonPanel1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            this.kryptonPanel1.TabIndex = 0;
            // 
            // searchPatientControl1
            // 
            this.searchPatientControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchPatientControl1.Location = new System.Drawing.Point(200, 13);
            this.searchPatientControl1.Name = "searchPatientControl1";
            this.searchPatientControl1.SelectedItem = null;
            this.searchPatientControl1.SelectedPatient = null;
            this.searchPatientControl1.ShowClearButton = true;
            this.searchPatientControl1.Size = new System.Drawing.Size(211, 24);
            this.searchPatientControl1.TabIndex = 3;
            // 
            // kryptonCheckButton3
            // 
            this.kryptonCheckButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonCheckButton3.Location = new System.Drawing.Point(619, 12);
            this.kryptonCheckButton3.Name = "kryptonCheckButton3";
            this.kryptonCheckButton3.Size = new System.Drawing.Size(137, 27);
            this.kryptonCheckButton3.TabIndex = 2;
            this.kryptonCheckButton3.Values.Image = global::renneMex.Resources.Properties.Resources.Symbol_Add_2;
            this.kryptonCheckButton3.Values.Text = "Importuj jako nowy";
            // 
            // kryptonCheckButton2
            // 
            this.kryptonCheckButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonCheckButton2.Location = new System.Drawing.Point(519, 12);
            this.kryptonCheckButton2.Name = "kryptonCheckButton2";
            this.kryptonCheckButton2.Size = new System.Drawing.Size(96, 27);
            this.kryptonCheckButton2.TabIndex = 1;
            this.kryptonCheckButton2.Values.Image = global::renneMex.Resources.Properties.Resources.Symbol_Edit;
            this.kryptonCheckButton2.Values.Text = "Nadpisz";
            // 
            // kryptonCheckButton1
            // 
            this.kryptonCheckButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonCheckButton1.Checked = true;
            this.kryptonCheckButton1.Location = new System.Drawing.Point(417, 12);
            this.kryptonCheckButton1.Name = "kryptonCheckButton1";
            this.kryptonCheckButton1.Size = new System.Drawing.Size(98, 27);
            this.kryptonCheckButton1.TabIndex = 0;
            this.kryptonCheckButton1.Values.Image = global::renneMex.Resources.Properties.Resources.Symbol_Delete_2;
            this.kryptonCheckButton1.Values.Text = "Nie importuj";
            // 
            // importedPatientLbl
            // 
            this.importedPatientLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.importedPatientLbl.AutoSize = false;
            this.importedPatientLbl.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.importedPatientLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.importedPatientLbl.Location = new System.Drawing.Point(0, 0);
            this.importedPatientLbl.Name = "importedPatientLbl";
            this.importedPatientLbl.Size = new System.Drawing.Size(194, 51);
            this.importedPatientLbl.Text = "Pacjent";
            this.importedPatientLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kryptonCheckSet1
            // 
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton1);
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton2);
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton3);
            this.kryptonCheckSet1.CheckedButton = this.kryptonCheckButton1;
            // 
            // GenericPatientsMapping
            // 
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "GenericPatientsMapping";
            this.Size = new System.Drawing.Size(760, 52);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1.Panel)).EndInit();
            this.kryptonPanel1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kryptonCheckButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel importedPatientLbl;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kryptonCheckSet1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kryptonCheckButton3;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kryptonCheckButton2;
        private GabinetModule.UI.Controls.PatientsControls.PatientsSearchComboBox searchPatientControl1;
    }
}
