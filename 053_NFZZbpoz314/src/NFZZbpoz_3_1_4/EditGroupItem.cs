/*
 * Shows a modal dialog for one group-visit item: its code, exam code, exam name and original
 * quantity appear as read-only labels, and a spinner edits its user quantity. ShowEditDialog
 * creates the form, fills it through LoadData and shows it modally. The OK handler writes the
 * spinner value back into the same item object that was passed in, so the caller sees the change
 * through its own reference. Errors are reported through ControlsManager.CatchException.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using NfzMessages.Group;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;

namespace NFZZbpoz_3_1_4
{
    public class EditGroupItem : BaseDialog
    {
        /// <summary>
        /// Set by LoadData and written by the OK handler, so LoadData must run before the dialog is
        /// shown.
        /// </summary>
        private NfzGroupVisit _item;

        private IContainer components;
        private DefaultLabel quantityLabel;
        private DefaultLabel nameLabel;
        private DefaultLabel codeLabel;
        private DefaultNumericUpDown userQuantityNumericUpDown;
        private DefaultLabel defaultLabel4;
        private DefaultLabel defaultLabel3;
        private DefaultLabel defaultLabel2;
        private DefaultLabel defaultLabel1;
        private ToolTip toolTip1;
        private DefaultLabel examCodeLabel;
        private DefaultLabel defaultLabel6;

        public EditGroupItem()
        {
            InitializeComponent();

            OnOKButtonClicked += new OKButtonClicked(EditGroupItem_OnOKButtonClicked);

        }

        /// <summary>
        /// Returns OK only after the handler confirms. Any exception during loading or display is
        /// reported and turns into Abort. The using block disposes the form once ShowDialog
        /// returns.
        /// </summary>
        public static DialogResult ShowEditDialog(NfzGroupVisit item)
        {
            try
            {
                using (EditGroupItem dlg = new EditGroupItem())
                {
                    dlg.LoadData(item);
                    return dlg.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas edycji danych");
                return DialogResult.Abort;
            }
        }

        private void LoadData(NfzGroupVisit item)
        {
            // --- wczytanie danych do padów
            _item = item;
            codeLabel.Text = item.VisitCodeCode;
            examCodeLabel.Text = item.VisitCodeExamCode;
            nameLabel.Text = item.VisitCodeExamName;
            // nameLabel's MaximumSize caps its width at 180, so the tooltip carries the full name.
            toolTip1.SetToolTip(nameLabel, item.VisitCodeExamName);
            quantityLabel.Text = item.Quantity.ToString();
            // An exception thrown while setting this value reaches ShowEditDialog, which reports
            // it and returns Abort.
            userQuantityNumericUpDown.Value = item.UserQuantity;
        }

        void EditGroupItem_OnOKButtonClicked()
        {
            try
            {
                // Nothing else in this class writes to the item, so closing any other way leaves
                // it unchanged.
                _item.UserQuantity = (int)userQuantityNumericUpDown.Value;
                DialogResult = DialogResult.OK;
                Close();
                OnOKButtonClicked -= new OKButtonClicked(EditGroupItem_OnOKButtonClicked);
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas edycji");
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
            this.components = new Container();
            this.quantityLabel = new DefaultLabel();
            this.nameLabel = new DefaultLabel();
            this.codeLabel = new DefaultLabel();
            this.userQuantityNumericUpDown = new DefaultNumericUpDown();
            this.defaultLabel4 = new DefaultLabel();
            this.defaultLabel3 = new DefaultLabel();
            this.defaultLabel2 = new DefaultLabel();
            this.defaultLabel1 = new DefaultLabel();
            this.toolTip1 = new ToolTip(this.components);
            this.examCodeLabel = new DefaultLabel();
            this.defaultLabel6 = new DefaultLabel();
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
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Values.Text = "";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new Point(245, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = AnchorStyles.Top;
            this.cancelButton.Location = new Point(-102, 137);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = AnchorStyles.Top;
            this.okButton.Location = new Point(328, 137);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.examCodeLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel6);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.quantityLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.nameLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.codeLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.userQuantityNumericUpDown);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel4);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel3);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel1);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Size = new Size(317, 199);
            this.kryptonSplitContainer2.SplitterDistance = 159;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new Size(317, 261);
            // 
            // quantityLabel
            // 
            this.quantityLabel.ControlCode = null;
            this.quantityLabel.LabelStyle = LabelStyle.TitleControl;
            this.quantityLabel.Location = new Point(107, 91);
            this.quantityLabel.Name = "quantityLabel";
            this.quantityLabel.Size = new Size(92, 26);
            this.quantityLabel.TabIndex = 16;
            this.quantityLabel.Values.Text = "defaultLabel7";
            // 
            // nameLabel
            // 
            this.nameLabel.ControlCode = null;
            this.nameLabel.LabelStyle = LabelStyle.TitleControl;
            this.nameLabel.Location = new Point(107, 65);
            this.nameLabel.MaximumSize = new Size(180, 0);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new Size(92, 26);
            this.nameLabel.TabIndex = 15;
            this.nameLabel.Values.Text = "defaultLabel6";
            // 
            // codeLabel
            // 
            this.codeLabel.ControlCode = null;
            this.codeLabel.LabelStyle = LabelStyle.TitleControl;
            this.codeLabel.Location = new Point(107, 16);
            this.codeLabel.Name = "codeLabel";
            this.codeLabel.Size = new Size(92, 26);
            this.codeLabel.TabIndex = 14;
            this.codeLabel.Values.Text = "defaultLabel5";
            // 
            // userQuantityNumericUpDown
            // 
            this.userQuantityNumericUpDown.AlwaysActive = false;
            this.userQuantityNumericUpDown.IsRequired = false;
            this.userQuantityNumericUpDown.Location = new Point(107, 117);
            this.userQuantityNumericUpDown.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.userQuantityNumericUpDown.Name = "userQuantityNumericUpDown";
            this.userQuantityNumericUpDown.Size = new Size(101, 24);
            this.userQuantityNumericUpDown.StateActive.Border.Color1 = Color.Orange;
            this.userQuantityNumericUpDown.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.userQuantityNumericUpDown.StateCommon.Back.Color1 = Color.White;
            this.userQuantityNumericUpDown.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.userQuantityNumericUpDown.StateCommon.Border.Rounding = 2;
            this.userQuantityNumericUpDown.StateCommon.Border.Width = 1;
            this.userQuantityNumericUpDown.TabIndex = 13;
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new Point(11, 121);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new Size(90, 20);
            this.defaultLabel4.TabIndex = 12;
            this.defaultLabel4.Values.Text = "Nowa wartość:";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new Point(11, 95);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new Size(38, 20);
            this.defaultLabel3.TabIndex = 11;
            this.defaultLabel3.Values.Text = "Ilosc:";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new Point(11, 69);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new Size(50, 20);
            this.defaultLabel2.TabIndex = 10;
            this.defaultLabel2.Values.Text = "Nazwa:";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new Point(11, 20);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new Size(35, 20);
            this.defaultLabel1.TabIndex = 9;
            this.defaultLabel1.Values.Text = "Kod:";
            // 
            // examCodeLabel
            // 
            this.examCodeLabel.ControlCode = null;
            this.examCodeLabel.LabelStyle = LabelStyle.TitleControl;
            this.examCodeLabel.Location = new Point(107, 40);
            this.examCodeLabel.MaximumSize = new Size(180, 0);
            this.examCodeLabel.Name = "examCodeLabel";
            this.examCodeLabel.Size = new Size(92, 26);
            this.examCodeLabel.TabIndex = 18;
            this.examCodeLabel.Values.Text = "defaultLabel6";
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new Point(11, 44);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new Size(52, 20);
            this.defaultLabel6.TabIndex = 17;
            this.defaultLabel6.Values.Text = "Podtyp:";
            // 
            // EditGroupItem
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(317, 261);
            this.Name = "EditGroupItem";
            ((ISupportInitialize)(this.mainPicture)).EndInit();
            ((ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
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
