/*
 * Shows a fixed-size dialog with an icon, a title, a description and four large buttons, and
 * records which button the user pressed. A caller sets the texts, the icon and whether options 2
 * and 3 are enabled through the properties, which read and write the controls directly, and then
 * shows the form. Each click handler stores one MPDialogResult in a shared field and closes the
 * form, and the caller reads that value back through DialogResult afterwards.
 */
using renneMex.Icons;
using System.Windows.Forms;

namespace renneMex.Controls.Dialogs
{
    public class MPThreeTasksDialog : OsDependantForm
    {
        #region DEFINITION

        private System.ComponentModel.IContainer components;

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton option3Btn;
        private ComponentFactory.Krypton.Toolkit.KryptonButton option2Btn;
        private ComponentFactory.Krypton.Toolkit.KryptonButton option1Btn;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel descLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel titleLabel;
        private PictureBox pictureBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton option4Button;

        /// <summary>
        /// Each of the four values belongs to one button, and option4Button yields Cancel.
        /// </summary>
        public enum MPDialogResult
        {
            Option1,
            Option2,
            Option3,
            Cancel,
        }

        /// <summary>
        /// Starts as Cancel, so a dialog closed without pressing any button, for example through
        /// the title-bar close box, reports Cancel. The field is never reset, so a reused instance
        /// keeps its last choice.
        /// </summary>
        private MPDialogResult _dialogResult = MPDialogResult.Cancel;

        #endregion DEFINITION

        public MPThreeTasksDialog()
        {
            // This must run first because it creates the controls, and the image assignments below
            // would otherwise hit null fields.
            InitializeComponent();
            pictureBox1.Image = MPIcons.Symbol_Information1;
            option1Btn.Values.Image = MPIcons.arrow2;
            option2Btn.Values.Image = MPIcons.arrow2;
            option3Btn.Values.Image = MPIcons.arrow2;
            option4Button.Values.Image = MPIcons.arrow2;
        }
        #region PROPERTIES
        public string DescLabel { get { return descLabel.Text; } set { descLabel.Text = value; } }
        public string TitleLabel { get { return titleLabel.Text; } set { titleLabel.Text = value; } }
        /// <summary>
        /// A disabled button takes no clicks, so Option2 cannot be returned while this is false.
        /// </summary>
        public bool IsOption2Enabled { get { return option2Btn.Enabled; } set { option2Btn.Enabled = value; } }
        public bool IsOption3Enabled { get { return option3Btn.Enabled; } set { option3Btn.Enabled = value; } }

        public string DialogTitle
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public System.Drawing.Image DialogImage
        {
            get { return pictureBox1.Image; }
            set { pictureBox1.Image = value; }
        }
        public string Option1Title
        {
            get { return option1Btn.Text; }
            set { option1Btn.Text = value; }
        }
        public string Option1Desc
        {
            // Descriptions go into the Krypton button's ExtraText, the secondary text drawn along
            // with the main Text.
            get { return option1Btn.Values.ExtraText; }
            set { option1Btn.Values.ExtraText = value; }
        }
        public string Option2Title
        {
            get { return option2Btn.Text; }
            set { option2Btn.Text = value; }
        }
        public string Option2Desc
        {
            get { return option2Btn.Values.ExtraText; }
            set { option2Btn.Values.ExtraText = value; }
        }
        public string Option3Title
        {
            get { return option3Btn.Text; }
            set { option3Btn.Text = value; }
        }
        public string Option3Desc
        {
            get { return option3Btn.Values.ExtraText; }
            set { option3Btn.Values.ExtraText = value; }
        }
        public string CancelTitle
        {
            get { return option4Button.Text; }
            set { option4Button.Text = value; }
        }
        public string CancelDesc
        {
            get { return option4Button.Values.ExtraText; }
            set { option4Button.Values.ExtraText = value; }
        }
        /// <summary>
        /// Declared without override, this hides Form.DialogResult. Code that holds the dialog as a
        /// Form reads the inherited value, not the choice recorded here.
        /// </summary>
        public MPDialogResult DialogResult
        {
            get { return _dialogResult; }
            set { _dialogResult = value; }
        }
        #endregion PROPERTIES

        #region EVENTS
        /// <summary>
        /// Records the choice before closing, so the value is already set when the caller regains
        /// control.
        /// </summary>
        private void option1Btn_Click(object sender, System.EventArgs e)
        {
            _dialogResult = MPDialogResult.Option1;
            this.Close();
        }

        private void option2Btn_Click(object sender, System.EventArgs e)
        {
            _dialogResult = MPDialogResult.Option2;
            this.Close();
        }

        private void option3Btn_Click(object sender, System.EventArgs e)
        {
            _dialogResult = MPDialogResult.Option3;
            this.Close();
        }

        private void option4Button_Click(object sender, System.EventArgs e)
        {
            _dialogResult = MPDialogResult.Cancel;
            this.Close();
        }
        #endregion EVENTS

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer container, then lets the base form release its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks the four buttons, each 448 by 60, at y 108, 172, 236 and 302 below the labels,
        /// with tab order running from top to bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.option4Button = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.option3Btn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.option2Btn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.option1Btn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.descLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.titleLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.option4Button);
            this.kryptonPanel.Controls.Add(this.option3Btn);
            this.kryptonPanel.Controls.Add(this.option2Btn);
            this.kryptonPanel.Controls.Add(this.option1Btn);
            this.kryptonPanel.Controls.Add(this.descLabel);
            this.kryptonPanel.Controls.Add(this.titleLabel);
            this.kryptonPanel.Controls.Add(this.pictureBox1);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel.Size = new System.Drawing.Size(528, 387);
            this.kryptonPanel.TabIndex = 1;
            // 
            // option4Button
            // 
            this.option4Button.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.option4Button.Location = new System.Drawing.Point(68, 302);
            this.option4Button.Name = "option4Button";
            this.option4Button.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.option4Button.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.option4Button.Size = new System.Drawing.Size(448, 60);
            this.option4Button.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option4Button.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option4Button.StateCommon.Content.LongText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option4Button.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option4Button.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.option4Button.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.option4Button.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option4Button.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option4Button.TabIndex = 6;
            this.option4Button.Values.ExtraText = "Powróć do edycji danych pacjenta";
            this.option4Button.Values.Text = "Anuluj";
            this.option4Button.Click += new System.EventHandler(this.option4Button_Click);
            // 
            // option3Btn
            // 
            this.option3Btn.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.option3Btn.Location = new System.Drawing.Point(68, 236);
            this.option3Btn.Name = "option3Btn";
            this.option3Btn.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.option3Btn.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.option3Btn.Size = new System.Drawing.Size(448, 60);
            this.option3Btn.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option3Btn.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option3Btn.StateCommon.Content.LongText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option3Btn.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option3Btn.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.option3Btn.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.option3Btn.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option3Btn.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option3Btn.TabIndex = 5;
            this.option3Btn.Values.ExtraText = "Powróć do edycji danych pacjenta";
            this.option3Btn.Values.Text = "Anuluj";
            this.option3Btn.Click += new System.EventHandler(this.option3Btn_Click);
            // 
            // option2Btn
            // 
            this.option2Btn.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.option2Btn.Location = new System.Drawing.Point(68, 172);
            this.option2Btn.Name = "option2Btn";
            this.option2Btn.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.option2Btn.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.option2Btn.Size = new System.Drawing.Size(448, 60);
            this.option2Btn.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option2Btn.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option2Btn.StateCommon.Content.LongText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option2Btn.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option2Btn.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.option2Btn.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.option2Btn.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option2Btn.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option2Btn.TabIndex = 4;
            this.option2Btn.Values.ExtraText = "      Przy kolejnym logowaniu zostanie pominięty etap wpisywania hasła.\r\n      Zachowanie" +
                " to możesz zmienić w ustawieniach programu.";
            this.option2Btn.Values.Text = "Nie zapisuj";
            this.option2Btn.Click += new System.EventHandler(this.option2Btn_Click);
            // 
            // option1Btn
            // 
            this.option1Btn.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.option1Btn.Location = new System.Drawing.Point(68, 108);
            this.option1Btn.Name = "option1Btn";
            this.option1Btn.OverrideDefault.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.option1Btn.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.option1Btn.Size = new System.Drawing.Size(448, 60);
            this.option1Btn.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option1Btn.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option1Btn.StateCommon.Content.LongText.MultiLineH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option1Btn.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option1Btn.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.option1Btn.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.option1Btn.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option1Btn.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.option1Btn.TabIndex = 3;
            this.option1Btn.Values.ExtraText = "       Zachowaj dane pacjenta (zalecane)";
            this.option1Btn.Values.Text = "Zapisz";
            this.option1Btn.Click += new System.EventHandler(this.option1Btn_Click);
            // 
            // descLabel
            // 
            this.descLabel.AutoSize = false;
            this.descLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.descLabel.Location = new System.Drawing.Point(68, 45);
            this.descLabel.Name = "descLabel";
            this.descLabel.Size = new System.Drawing.Size(448, 59);
            this.descLabel.TabIndex = 2;
            this.descLabel.Values.Text = "Dane pacjenta zostały zmodyfikowane.\r\nNie zapisanie zmian spowoduje utracenie modyf" +
                "ikacji.";
            // 
            // titleLabel
            // 
            this.titleLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.titleLabel.Location = new System.Drawing.Point(68, 17);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(307, 29);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Values.Text = "Czy chcesz zapisać dane pacjenta?";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Location = new System.Drawing.Point(9, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(47, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // MPThreeTasksDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(528, 387);
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MPThreeTasksDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
