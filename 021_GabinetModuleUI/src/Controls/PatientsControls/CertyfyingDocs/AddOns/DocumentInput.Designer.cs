using renneMex.Controls.Controls;

namespace GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs.AddOns
{
    partial class DocumentInput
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
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.docNumberTB = new renneMex.Controls.Controls.DefaultMaskedTextBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.documentCB = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentCB)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.docNumberTB);
            this.defaultPanel1.Controls.Add(this.defaultLabel2);
            this.defaultPanel1.Controls.Add(this.documentCB);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(481, 60);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 0;
            // 
            // docNumberTB
            // 
            this.docNumberTB.AlwaysActive = false;
            this.docNumberTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.docNumberTB.ControlCode = null;
            this.docNumberTB.HidePromptOnLeave = true;
            this.docNumberTB.IsRequired = false;
            this.docNumberTB.Location = new System.Drawing.Point(233, 21);
            this.docNumberTB.Name = "docNumberTB";
            this.docNumberTB.Size = new System.Drawing.Size(224, 22);
            this.docNumberTB.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.docNumberTB.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.docNumberTB.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.docNumberTB.StateCommon.Border.Rounding = 2;
            this.docNumberTB.StateCommon.Border.Width = 1;
            this.docNumberTB.TabIndex = 3;
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(233, 3);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(46, 20);
            this.defaultLabel2.TabIndex = 2;
            this.defaultLabel2.Values.Text = "numer";
            // 
            // documentCB
            // 
            this.documentCB.AllowNull = true;
            this.documentCB.AllowTextEditing = false;
            this.documentCB.AlwaysActive = false;
            this.documentCB.ControlCode = null;
            this.documentCB.DisplayMember = "Name";
            this.documentCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.documentCB.DropDownWidth = 194;
            this.documentCB.IsRequired = false;
            this.documentCB.Location = new System.Drawing.Point(21, 20);
            this.documentCB.Name = "documentCB";
            this.documentCB.ShowClearButton = true;
            this.documentCB.Size = new System.Drawing.Size(197, 23);
            this.documentCB.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.documentCB.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.documentCB.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.documentCB.StateCommon.ComboBox.Border.Rounding = 2;
            this.documentCB.StateCommon.ComboBox.Border.Width = 1;
            this.documentCB.TabIndex = 0;
            this.documentCB.ToolTip = "";
            this.documentCB.ValueMember = "Name";
            this.documentCB.SelectedIndexChanged += new System.EventHandler(this.documentCB_SelectedIndexChanged);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(21, 3);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(44, 20);
            this.defaultLabel1.TabIndex = 1;
            this.defaultLabel1.Values.Text = "rodzaj";
            // 
            // DocumentInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel1);
            this.Name = "DocumentInput";
            this.Size = new System.Drawing.Size(481, 60);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentCB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DefaultPanel defaultPanel1;
        private DefaultComboBox documentCB;
        private DefaultLabel defaultLabel1;
        private DefaultMaskedTextBox docNumberTB;
        private DefaultLabel defaultLabel2;
        public static GabinetDAO.UIObjects.Visits.Document DOCUMENT_DOWOD = new GabinetDAO.UIObjects.Visits.Document() { Name = "Dowód osobisty", Mask = ">LLL 000000" };
        public static GabinetDAO.UIObjects.Visits.Document DOCUMENT_PRAWKO = new GabinetDAO.UIObjects.Visits.Document() { Name = "Prawo jazdy", Mask = "" };
        public static GabinetDAO.UIObjects.Visits.Document DOCUMENT_PASSPORT = new GabinetDAO.UIObjects.Visits.Document() { Name = "Paszport", Mask = "" };
        public static GabinetDAO.UIObjects.Visits.Document DOCUMENT_LEGITKA = new GabinetDAO.UIObjects.Visits.Document() { Name = "Legitymacja szkolna", Mask = "" };
    }
}
