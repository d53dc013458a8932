/*
 * Shows one permission as a single checkbox row. The setter copies the status's text and value
 * into the checkbox and enables it only for the Available or Default permission states. Reading
 * the property back first stores the current checkbox state in the held status.
 */
#region

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Controls;

#endregion

namespace GabinetModule.UI.Controls.ConfigurationControls
{
    public class StaffEditAccessOneRowNew : UIControlBase
    {
        private GabinetDAO.UIObjects.PermissionStatus _permission;

        private IContainer components;
        private KryptonPanel kryptonPanel1;
        private DefaultCheckBox ownCheckBox;

        public StaffEditAccessOneRowNew()
        {
            InitializeComponent();
        }

        public GabinetDAO.UIObjects.PermissionStatus AcccessSettings
        {
            get
            {
                // Copies the checkbox state in on every read, so callers get the user's edit; this
                // relies on the setter having supplied a status first.
                _permission.Value = ownCheckBox.Checked;
                return _permission;
            }

            set
            {
                _permission = value;
                ownCheckBox.Text = value.Text;
                ownCheckBox.Checked = value.Value;
                ownCheckBox.Enabled = (value.Permission == GabinetDAO.UIObjects.PermissionEnum.Available) || (value.Permission == GabinetDAO.UIObjects.PermissionEnum.Default);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.kryptonPanel1 = new KryptonPanel();
            this.ownCheckBox = new DefaultCheckBox();
            ((ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.ownCheckBox);
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.Location = new Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = PaletteMode.Global;
            this.kryptonPanel1.PanelBackStyle = (PaletteBackStyle)19;
            this.kryptonPanel1.Size = new Size(296, 30);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // ownCheckBox
            // 
            this.ownCheckBox.Enabled = false;
            this.ownCheckBox.LabelStyle = (LabelStyle)0;
            this.ownCheckBox.Location = new Point(11, 6);
            this.ownCheckBox.Name = "ownCheckBox";
            this.ownCheckBox.PaletteMode = PaletteMode.Global;
            this.ownCheckBox.Size = new Size(86, 19);
            this.ownCheckBox.TabIndex = 2;
            this.ownCheckBox.Text = "Uprawnienie";
            this.ownCheckBox.Values.ExtraText = "";
            this.ownCheckBox.Values.Image = null;
            this.ownCheckBox.Values.Text = "Uprawnienie";
            // 
            // StaffEditAccessOneRowNew
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "StaffEditAccessOneRowNew";
            this.Size = new Size(296, 30);
            ((ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
