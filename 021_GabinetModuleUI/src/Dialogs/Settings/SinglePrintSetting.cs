/*
 * Shows a modal print-settings dialog whose control starts from a fresh PrintSetting that names
 * the default printer in all three printer fields. OK closes the dialog with OK without further
 * checks. Closing detaches the handlers, then disposes the settings control and the outer split
 * container.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GabinetDAO.UIObjects;
using System.Drawing.Printing;
using renneMex.Controls.Dialogs;
using GabinetModule.UI.Controls;
using GabinetModule.UI.Controls.Settings;

namespace GabinetModule.UI.Dialogs.Settings
{
    public class SinglePrintSetting : UIBaseDialog
    {
        /// <summary>
        /// ShowSettingsDialog replaces this on every showing, so a value assigned through Setting
        /// before that call is discarded.
        /// </summary>
        private PrintSetting setting = null;
        private IContainer components;
        private PrintSettingControl printSettingControl1;

        /// <summary>
        /// Pobiera lub ustawia zestaw informacji dla okna
        /// </summary>
        public PrintSetting Setting
        {
            get { return setting; }
            set { setting = value; }
        }

        public SinglePrintSetting()
        {
            InitializeComponent();
            OnOKButtonClicked += SinglePrintSetting_OnOKButtonClicked;
        }

        public DialogResult ShowSettingsDialog()
        {
            printSettingControl1.init();
            setting = new PrintSetting();
            PrintDocument pd = new PrintDocument();

            // A new PrintDocument's PrinterSettings name the system default printer, so the same
            // name goes to the prescription, print and ZUS fields.
            string def = pd.PrinterSettings.PrinterName;

            setting.PrescPrinter = def;
            setting.PrintPrinter = def;
            setting.ZusZlaPrinter = def;          

            printSettingControl1.LoadSetting(setting);
            return ShowDialog();
        }

        private void SinglePrintSetting_OnOKButtonClicked()
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void SinglePrintSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the designer's closing subscription and the constructor's OK subscription.
            FormClosing -= SinglePrintSetting_FormClosing;
            OnOKButtonClicked -= SinglePrintSetting_OnOKButtonClicked;

            kryptonSplitContainer1.Dispose();
            printSettingControl1.Dispose();
        }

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
            ControlSettings controlSettings1 = new ControlSettings();
            this.printSettingControl1 = new PrintSettingControl();
            ((ISupportInitialize)(this.mainPicture)).BeginInit();
            ((ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new Size(350, 20);
            this.addInfLabel.Values.Text = "Wybierz ustawienia wykorzystywane podczas tego drukowania";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new Size(148, 26);
            this.titleLabel.Values.Text = "Ustawienia drukowania";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new Point(722, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = AnchorStyles.Top;
            this.cancelButton.Location = new Point(121, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = AnchorStyles.Top;
            this.okButton.Location = new Point(584, 7);
            this.okButton.Values.Text = "Drukuj";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.printSettingControl1);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Size = new Size(794, 490);
            this.kryptonSplitContainer2.SplitterDistance = 450;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new Size(794, 552);
            // 
            // printSettingControl1
            // 
            this.printSettingControl1.ControlSettingsObject = null;
            this.printSettingControl1.CurrentSetting = null;
            this.printSettingControl1.Dock = DockStyle.Fill;
            this.printSettingControl1.Location = new Point(0, 0);
            this.printSettingControl1.Margin = new Padding(0);
            this.printSettingControl1.Name = "printSettingControl1";
            this.printSettingControl1.Size = new Size(794, 450);
            this.printSettingControl1.TabIndex = 0;
            // 
            // SinglePrintSetting
            // 
            this.AdditionalInformations = "Wybierz ustawienia wykorzystywane podczas tego drukowania";
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.ClientSize = new Size(794, 552);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.MinimumSize = new Size(800, 580);
            this.Name = "SinglePrintSetting";
            this.OKButtonText = "Drukuj";
            this.Title = "Ustawienia drukowania";
            this.FormClosing += new FormClosingEventHandler(this.SinglePrintSetting_FormClosing);
            ((ISupportInitialize)(this.mainPicture)).EndInit();
            ((ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
