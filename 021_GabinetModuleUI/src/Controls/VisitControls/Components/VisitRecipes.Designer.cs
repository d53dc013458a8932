using renneMex.Controls.Controls;

namespace GabinetModule.UI.Controls.VisitControls.Components
{
    partial class VisitRecipes
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup mainHeaderGroup;
        private System.Windows.Forms.Panel panel1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private FlowLayoutEx flowLayoutEx1;
        private DefaultButton kryptonButton1;
        private DefaultButton defaultButton1;
        private System.Windows.Forms.ToolTip toolTip1;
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
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitRecipes));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.mainHeaderGroup = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutEx1 = new renneMex.Controls.Controls.FlowLayoutEx();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mainHeaderGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainHeaderGroup.Panel)).BeginInit();
            this.mainHeaderGroup.Panel.SuspendLayout();
            this.mainHeaderGroup.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainHeaderGroup
            // 
            this.mainHeaderGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainHeaderGroup.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            // 
            // 
            // 
            this.mainHeaderGroup.Location = new System.Drawing.Point(0, 0);
            this.mainHeaderGroup.Name = "mainHeaderGroup";
            this.mainHeaderGroup.HeaderVisibleSecondary = false;
            // 
            // mainHeaderGroup.Panel
            // 
            this.mainHeaderGroup.Panel.AutoScroll = true;
            this.mainHeaderGroup.Panel.Controls.Add(this.panel1);
            this.mainHeaderGroup.Panel.Controls.Add(this.kryptonGroup1);
            this.mainHeaderGroup.Size = new System.Drawing.Size(757, 212);
            this.mainHeaderGroup.TabIndex = 2;
            this.mainHeaderGroup.ValuesPrimary.Heading = "Leki";
            this.mainHeaderGroup.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("mainHeaderGroup.ValuesPrimary.Image")));
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.flowLayoutEx1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(100, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(655, 189);
            this.panel1.TabIndex = 1;
            // 
            // flowLayoutEx1
            // 
            this.flowLayoutEx1.AutoScroll = true;
            this.flowLayoutEx1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutEx1.HscrollVisible = false;
            this.flowLayoutEx1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutEx1.Name = "flowLayoutEx1";
            this.flowLayoutEx1.Padding = new System.Windows.Forms.Padding(7,7,7,0);
            this.flowLayoutEx1.Size = new System.Drawing.Size(655, 189);
            this.flowLayoutEx1.TabIndex = 0;
            this.flowLayoutEx1.ClientSizeChanged += new System.EventHandler(this.flowLayoutEx1_ClientSizeChanged);
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonGroup1.GroupBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)57;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.AutoScroll = true;
            this.kryptonGroup1.Panel.Controls.Add(this.defaultButton1);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonButton1);
            this.kryptonGroup1.Size = new System.Drawing.Size(100, 189);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.kryptonGroup1.TabIndex = 0;
            // 
            // defaultButton1
            // 
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(3, 52);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(92, 43);
            this.defaultButton1.TabIndex = 3;
            this.defaultButton1.Values.Text = "Leki stosowane\r\nprzewlekle";
            this.defaultButton1.Click += new System.EventHandler(this.addChronicButton_Click);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.ControlCode = null;
            this.kryptonButton1.Location = new System.Drawing.Point(3, 3);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(92, 43);
            this.kryptonButton1.TabIndex = 2;
            this.kryptonButton1.Values.Text = "Dodaj";
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // VisitRecipes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mainHeaderGroup);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "VisitRecipes";
            this.Size = new System.Drawing.Size(757, 212);
            ((System.ComponentModel.ISupportInitialize)(this.mainHeaderGroup.Panel)).EndInit();
            this.mainHeaderGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainHeaderGroup)).EndInit();
            this.mainHeaderGroup.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
