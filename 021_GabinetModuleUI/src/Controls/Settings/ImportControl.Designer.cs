namespace GabinetModule.UI.Controls.Settings
{
    partial class ImportControl
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportControl));
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.kryptonWrapLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.mpsystemImportButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.fileRestoreInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.restoreDirectoryInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileRestoreInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.restoreDirectoryInfoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonWrapLabel1);
            this.kryptonGroup1.Panel.Controls.Add(this.mpsystemImportButton);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonButton1);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroup1.Size = new System.Drawing.Size(560, 400);
            this.kryptonGroup1.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.None;
            this.kryptonGroup1.TabIndex = 0;
            // 
            // kryptonWrapLabel1
            // 
            this.kryptonWrapLabel1.AutoEllipsis = true;
            this.kryptonWrapLabel1.AutoSize = false;
            this.kryptonWrapLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kryptonWrapLabel1.Location = new System.Drawing.Point(37, 152);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.Size = new System.Drawing.Size(364, 79);
            this.kryptonWrapLabel1.Text = "Importuj podstawowe dane pacjentów z bazy danych programu eMPendium.\r\n";
            // 
            // mpsystemImportButton
            // 
            this.mpsystemImportButton.Location = new System.Drawing.Point(408, 122);
            this.mpsystemImportButton.Name = "mpsystemImportButton";
            this.mpsystemImportButton.Size = new System.Drawing.Size(95, 78);
            this.mpsystemImportButton.TabIndex = 5;
            this.mpsystemImportButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("mpsystemImportButton.Values.Image")));
            this.mpsystemImportButton.Values.Text = "";
            this.mpsystemImportButton.Click += new System.EventHandler(this.mpsystemImportButton_Click);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonLabel4.Location = new System.Drawing.Point(37, 120);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(312, 35);
            this.kryptonLabel4.TabIndex = 3;
            this.kryptonLabel4.Values.Text = "Import danych eMPendium";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(37, 51);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(453, 64);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Importuj podstawowe dane pacjentów z arkusza programu Excel.\r\nJeżeli korzystasz z" +
    " pakietu MS Office w wersji 2007 lub 2010\r\nkonieczny jest wcześniejszy zapis pli" +
    "ku do wersji 97-2003.";
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(408, 21);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(95, 78);
            this.kryptonButton1.TabIndex = 1;
            this.kryptonButton1.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonButton1.Values.Image")));
            this.kryptonButton1.Values.Text = "";
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(37, 23);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(421, 35);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Import z programu MS Excel 97-2003";
            // 
            // fileRestoreInfoBindingSource
            // 
            this.fileRestoreInfoBindingSource.DataSource = typeof(GabinetModule.Managers.FileRestoreInfo);
            // 
            // restoreDirectoryInfoBindingSource
            // 
            this.restoreDirectoryInfoBindingSource.DataSource = typeof(GabinetModule.Managers.RestoreDirectoryInfo);
            // 
            // ImportControl
            // 
            this.Controls.Add(this.kryptonGroup1);
            this.Name = "ImportControl";
            this.Size = new System.Drawing.Size(560, 400);
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileRestoreInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.restoreDirectoryInfoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource fileRestoreInfoBindingSource;
        private System.Windows.Forms.BindingSource restoreDirectoryInfoBindingSource;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;

        #endregion
        
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton mpsystemImportButton;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel1;

    }
}
