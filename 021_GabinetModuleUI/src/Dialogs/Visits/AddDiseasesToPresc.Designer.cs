using renneMex.Resources;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Dialogs.Visits
{
    partial class AddDiseasesToPresc
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private renneMex.Controls.Controls.DefaultDataGridView diseasesDataGridView;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn diseaseidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientsdiseasesDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource diseasesBindingSource;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;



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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.diseasesDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.diseaseidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patientsdiseasesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.diseasesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diseasesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diseasesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(6, 2);
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(375, 26);
            this.titleLabel.Values.Text = "Dodawanie chorób przewlekłych do recept  w danych pacjenta";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(359, 0);
            this.mainPicture.Size = new System.Drawing.Size(72, 60);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(-61, 59);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.okButton.Location = new System.Drawing.Point(473, 59);
            this.okButton.Values.Text = "Dodaj";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel4);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel3);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.diseasesDataGridView);
            this.kryptonSplitContainer2.Panel1MinSize = 315;
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(431, 350);
            this.kryptonSplitContainer2.SplitterDistance = 315;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(431, 410);
            this.kryptonSplitContainer1.SplitterDistance = 60;
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.Location = new System.Drawing.Point(18, 20);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(386, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Wybrałeś opcję odpłatności dla leku w chorobie przewlekłej. W danych ";
            // 
            // diseasesDataGridView
            // 
            this.diseasesDataGridView.AllowUserToAddRows = false;
            this.diseasesDataGridView.AllowUserToDeleteRows = false;
            this.diseasesDataGridView.AllowUserToOrderColumns = true;
            this.diseasesDataGridView.AllowUserToResizeRows = false;
            this.diseasesDataGridView.AutoGenerateColumns = false;
            this.diseasesDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.diseasesDataGridView.ColumnHeadersVisible = false;
            this.diseasesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.diseaseidDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.patientsdiseasesDataGridViewTextBoxColumn});
            this.diseasesDataGridView.DataSource = this.diseasesBindingSource;
            this.diseasesDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.diseasesDataGridView.Location = new System.Drawing.Point(18, 93);
            this.diseasesDataGridView.Name = "diseasesDataGridView";
            this.diseasesDataGridView.ReadOnly = true;
            this.diseasesDataGridView.RowHeadersVisible = false;
            this.diseasesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.diseasesDataGridView.Size = new System.Drawing.Size(331, 182);
            this.diseasesDataGridView.TabIndex = 1;
            // 
            // diseaseidDataGridViewTextBoxColumn
            // 
            this.diseaseidDataGridViewTextBoxColumn.DataPropertyName = "disease_id";
            this.diseaseidDataGridViewTextBoxColumn.HeaderText = "disease_id";
            this.diseaseidDataGridViewTextBoxColumn.Name = "diseaseidDataGridViewTextBoxColumn";
            this.diseaseidDataGridViewTextBoxColumn.ReadOnly = true;
            this.diseaseidDataGridViewTextBoxColumn.Visible = false;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // patientsdiseasesDataGridViewTextBoxColumn
            // 
            this.patientsdiseasesDataGridViewTextBoxColumn.DataPropertyName = "patients_diseases";
            this.patientsdiseasesDataGridViewTextBoxColumn.HeaderText = "patients_diseases";
            this.patientsdiseasesDataGridViewTextBoxColumn.Name = "patientsdiseasesDataGridViewTextBoxColumn";
            this.patientsdiseasesDataGridViewTextBoxColumn.ReadOnly = true;
            this.patientsdiseasesDataGridViewTextBoxColumn.Visible = false;
            // 
            // diseasesBindingSource
            // 
            this.diseasesBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Dictionaries.Disease);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(18, 36);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(358, 20);
            this.kryptonLabel1.TabIndex = 3;
            this.kryptonLabel1.Values.Text = "pacjenta nie ma informacji o uprawnieniach do takiej refundacji. ";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(18, 54);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(351, 20);
            this.kryptonLabel2.TabIndex = 4;
            this.kryptonLabel2.Values.Text = "Czy chcesz trwale umieścić taką informację w jego danych, aby ";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(18, 68);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(359, 20);
            this.kryptonLabel3.TabIndex = 5;
            this.kryptonLabel3.Values.Text = "w przyszłości była wykorzystywana podczas wystawiania recept? ";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(18, 281);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(401, 20);
            this.kryptonLabel4.TabIndex = 6;
            this.kryptonLabel4.Values.Text = "Wybierz chorobę przewlekłą uprawniającą do refundacji i kliknij \"Dodaj\"";
            // 
            // AddDiseasesToPresc
            // 
            this.AdditionalInformations = "";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(431, 410);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "AddDiseasesToPresc";
            this.OKButtonText = "Dodaj";
            this.Title = "Dodawanie chorób przewlekłych do recept  w danych pacjenta";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddDiseasesToPresc_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diseasesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diseasesBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
