/*
 * A modal prompt that asks whether to keep the database encryption key on remote servers. It
 * reports the user's choice through DialogResult: Yes means send now, No means don't send, and
 * Abort means decide at the next login. The info button opens a separate explanatory dialog on top
 * of this one.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;

#endregion

namespace GabinetModule.UI.Dialogs.TaskDialogs
{
    public class SendKeyTwoTasksDialog : OsDependantForm
    {
        private IContainer components;
        private KryptonButton cancelBtn;
        private KryptonButton dontSaveBtn;
        private KryptonPanel kryptonPanel;
        private KryptonButton saveBtn;
        private KryptonLabel descLabel;
        private PictureBox pictureBox1;
        private DefaultButton infoButton;

        public SendKeyTwoTasksDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The info dialog opens modally over this one. This dialog stays open, and its
        /// DialogResult is left untouched.
        /// </summary>
        private void infoButton_Click(object sender, EventArgs e)
        {
            var dlg = new CryptKeyInfoDialog();
            dlg.ShowDialog();
        }

        /// <summary>
        /// Setting DialogResult before Close is what hands the choice back to the caller of
        /// ShowDialog.
        /// </summary>
        private void saveBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void dontSaveBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
            Close();
        }

        /// <summary>
        /// Releases any designer-created components together with the form.
        /// </summary>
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
            var resources = new ComponentResourceManager(typeof(SendKeyTwoTasksDialog));
            cancelBtn = new KryptonButton();
            dontSaveBtn = new KryptonButton();
            kryptonPanel = new KryptonPanel();
            infoButton = new DefaultButton();
            saveBtn = new KryptonButton();
            descLabel = new KryptonLabel();
            pictureBox1 = new PictureBox();
            ((ISupportInitialize)kryptonPanel).BeginInit();
            kryptonPanel.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // cancelBtn
            // 
            cancelBtn.ButtonStyle = ButtonStyle.LowProfile;
            cancelBtn.DialogResult = DialogResult.Cancel;
            cancelBtn.Location = new Point(68, 249);
            cancelBtn.Name = "cancelBtn";
            cancelBtn.OverrideDefault.Border.Draw = InheritBool.True;
            cancelBtn.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.All;
            cancelBtn.Size = new Size(448, 60);
            cancelBtn.StateCommon.Content.Image.ImageH = PaletteRelativeAlign.Near;
            cancelBtn.StateCommon.Content.Image.ImageV = PaletteRelativeAlign.Near;
            cancelBtn.StateCommon.Content.LongText.MultiLineH = PaletteRelativeAlign.Near;
            cancelBtn.StateCommon.Content.LongText.TextH = PaletteRelativeAlign.Near;
            cancelBtn.StateCommon.Content.LongText.TextV = PaletteRelativeAlign.Center;
            cancelBtn.StateCommon.Content.ShortText.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            cancelBtn.StateCommon.Content.ShortText.TextH = PaletteRelativeAlign.Near;
            cancelBtn.StateCommon.Content.ShortText.TextV = PaletteRelativeAlign.Near;
            cancelBtn.TabIndex = 5;
            cancelBtn.Values.Image = (Image)resources.GetObject("cancelBtn.Values.Image");
            cancelBtn.Values.Text = "Podejmij decyzję przy następnym logowaniu";
            cancelBtn.Click += cancelBtn_Click;
            // 
            // dontSaveBtn
            // 
            dontSaveBtn.ButtonStyle = ButtonStyle.LowProfile;
            dontSaveBtn.Location = new Point(68, 155);
            dontSaveBtn.Name = "dontSaveBtn";
            dontSaveBtn.OverrideDefault.Border.Draw = InheritBool.True;
            dontSaveBtn.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.All;
            dontSaveBtn.Size = new Size(448, 88);
            dontSaveBtn.StateCommon.Content.Image.ImageH = PaletteRelativeAlign.Near;
            dontSaveBtn.StateCommon.Content.Image.ImageV = PaletteRelativeAlign.Near;
            dontSaveBtn.StateCommon.Content.LongText.MultiLineH = PaletteRelativeAlign.Near;
            dontSaveBtn.StateCommon.Content.LongText.TextH = PaletteRelativeAlign.Near;
            dontSaveBtn.StateCommon.Content.LongText.TextV = PaletteRelativeAlign.Center;
            dontSaveBtn.StateCommon.Content.ShortText.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            dontSaveBtn.StateCommon.Content.ShortText.TextH = PaletteRelativeAlign.Near;
            dontSaveBtn.StateCommon.Content.ShortText.TextV = PaletteRelativeAlign.Near;
            dontSaveBtn.TabIndex = 4;
            dontSaveBtn.Values.ExtraText = "        W przypadku utraty hasła, dostęp do danych modułu Gabinet będzie \r\n        niemożliwy. Opcję wysłania klucza znajdziesz pod przyciskiem Konfiguracja \r\n        w menu Narzędzia Administratora";
            dontSaveBtn.Values.Image = (Image)resources.GetObject("dontSaveBtn.Values.Image");
            dontSaveBtn.Values.Text = "Nie wysyłaj";
            dontSaveBtn.Click += dontSaveBtn_Click;
            // 
            // kryptonPanel
            // 
            kryptonPanel.Controls.Add(infoButton);
            kryptonPanel.Controls.Add(cancelBtn);
            kryptonPanel.Controls.Add(dontSaveBtn);
            kryptonPanel.Controls.Add(saveBtn);
            kryptonPanel.Controls.Add(descLabel);
            kryptonPanel.Controls.Add(pictureBox1);
            kryptonPanel.Dock = DockStyle.Fill;
            kryptonPanel.Location = new Point(0, 0);
            kryptonPanel.Name = "kryptonPanel";
            kryptonPanel.PanelBackStyle = PaletteBackStyle.ControlClient;
            kryptonPanel.Size = new Size(528, 315);
            kryptonPanel.TabIndex = 1;
            // 
            // infoButton
            // 
            infoButton.ButtonStyle = ButtonStyle.LowProfile;
            infoButton.ControlCode = null;
            infoButton.Location = new Point(286, 65);
            infoButton.Name = "infoButton";
            infoButton.Size = new Size(229, 25);
            infoButton.TabIndex = 6;
            infoButton.Values.Text = "Więcej informacji o  kluczu szyfrującym";
            infoButton.Click += infoButton_Click;
            // 
            // saveBtn
            // 
            saveBtn.ButtonStyle = ButtonStyle.LowProfile;
            saveBtn.Location = new Point(68, 91);
            saveBtn.Name = "saveBtn";
            saveBtn.OverrideDefault.Border.Draw = InheritBool.True;
            saveBtn.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.All;
            saveBtn.Size = new Size(448, 60);
            saveBtn.StateCommon.Content.Image.ImageH = PaletteRelativeAlign.Near;
            saveBtn.StateCommon.Content.Image.ImageV = PaletteRelativeAlign.Near;
            saveBtn.StateCommon.Content.LongText.MultiLineH = PaletteRelativeAlign.Near;
            saveBtn.StateCommon.Content.LongText.TextH = PaletteRelativeAlign.Near;
            saveBtn.StateCommon.Content.LongText.TextV = PaletteRelativeAlign.Center;
            saveBtn.StateCommon.Content.ShortText.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            saveBtn.StateCommon.Content.ShortText.TextH = PaletteRelativeAlign.Near;
            saveBtn.StateCommon.Content.ShortText.TextV = PaletteRelativeAlign.Near;
            saveBtn.TabIndex = 3;
            saveBtn.Values.ExtraText = "        Aby wysłać klucz szyfrujący, musisz podać adres email oraz hasło do konta \r\n        w domenie medexa.example\r\n";
            saveBtn.Values.Image = (Image)resources.GetObject("saveBtn.Values.Image");
            saveBtn.Values.Text = "Wyślij teraz";
            saveBtn.Click += saveBtn_Click;
            // 
            // descLabel
            // 
            descLabel.AutoSize = false;
            descLabel.LabelStyle = LabelStyle.BoldControl;
            descLabel.Location = new Point(68, 12);
            descLabel.Name = "descLabel";
            descLabel.Size = new Size(448, 59);
            descLabel.TabIndex = 2;
            descLabel.Values.Text = "Czy chcesz przechowywać klucz szyfrujący swojej \r\nbazy danych na serwerach Medexa?\r\n";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.White;
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(9, 9);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(47, 48);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // SendKeyTwoTasksDialog
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(528, 315);
            Controls.Add(kryptonPanel);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SendKeyTwoTasksDialog";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Zapamiętanie klucza szyfrującego";
            ((ISupportInitialize)kryptonPanel).EndInit();
            kryptonPanel.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }
    }
}
