/*
 * Edits one NFZ message setting through a small form covering version, delivery method,
 * encryption, compression and the sending e-mail address. SetData stores the setting and fills the
 * delivery-method list. It then copies the setting's values into the controls while _isLoading is
 * true. After that, each control's change handler writes its value straight back into the same
 * setting object. When useDefault is passed, every editor is disabled, so the form only shows the
 * values.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Controls;
using NfzMessages.Commons;

#endregion

namespace GabinetModule.UI.Controls.ConfigurationControls
{
    public class InstituteEditNfzMessage : UIControlBase
    {
        /// <summary>
        /// Setting being edited. The change handlers write into it directly, so they rely on
        /// SetData having supplied it, and MessageCode is the only member that allows it to be
        /// null.
        /// </summary>
        private NfzMessageSetting _nfzSetting;

        private bool _useDefault;

        private List<SentType> _sentTypes;

        private bool _isLoading;

        private IContainer components;
        private KryptonPanel kryptonPanel2;
        private KryptonRadioButton compr0RadioButton;
        private KryptonRadioButton compr1RadioButton;
        private KryptonPanel kryptonPanel1;
        private KryptonRadioButton enc0RadioButton;
        private KryptonRadioButton enc1RadioButton;
        private DefaultTextBox emailTextBox;
        private DefaultLabel defaultLabel24;
        private DefaultLabel defaultLabel23;
        private DefaultLabel defaultLabel22;
        private DefaultComboBox communicationComboBox;
        private DefaultLabel defaultLabel21;
        private DefaultLabel defaultLabel19;
        private DefaultTextBox versionTextBox;

        public InstituteEditNfzMessage()
        {
            InitializeComponent();
        }

        public void SetData(NfzMessageSetting setting, bool useDefault)
        {
            // The flag must be raised before loadHelpers: binding the list selects its first item
            // and raises SelectedIndexChanged, which would otherwise set SendType to "M" before
            // loadData reads the stored value.
            _isLoading = true;
            _nfzSetting = setting;
            _useDefault = useDefault;

            loadHelpers();
            loadData();

            _isLoading = false;
        }

        public string MessageCode
        {
            get
            {
                return _nfzSetting == null ? "" : _nfzSetting.MessageCode;
            }
        }

        /// <summary>
        /// Setting Version after SetData raises TextChanged with _isLoading false, so the new text
        /// also goes into the setting's Version.
        /// </summary>
        public string Version
        {
            get
            {
                return versionTextBox.Text;
            }

            set
            {
                versionTextBox.Text = value;
            }
        }

        internal void ReadSettings()
        {
        }

        private void versionTextBox_TextChanged(object sender, EventArgs e)
        {
            if (_isLoading)
            {
                return;
            }

            _nfzSetting.Version = versionTextBox.Text;
        }

        private void communicationComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoading)
            {
                return;
            }

            // ValueMember is Code, so SelectedValue is "M" or "E", and a missing selection is
            // stored as an empty string rather than null.
            _nfzSetting.SendType = (string)communicationComboBox.SelectedValue ?? string.Empty;
        }

        private void enc1RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (_isLoading)
            {
                return;
            }

            // Only the "tak" buttons have handlers; choosing "nie" reaches the setting through the
            // CheckedChanged the "tak" button raises as it unchecks, which stores false.
            _nfzSetting.Encryption = enc1RadioButton.Checked;
        }

        private void compr1RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (_isLoading)
            {
                return;
            }

            _nfzSetting.Compression = compr1RadioButton.Checked;
        }

        private void emailTextBox_TextChanged(object sender, EventArgs e)
        {
            if (_isLoading)
            {
                return;
            }

            _nfzSetting.Email = emailTextBox.Text;
        }

        private void loadHelpers()
        {
            _sentTypes = new List<SentType>();
            _sentTypes.Add(new SentType { Code = "M", Name = "M - manualna" });
            _sentTypes.Add(new SentType { Code = "E", Name = "E - automatyczna poprzez e-mail" });

            communicationComboBox.DataSource = _sentTypes;
        }

        private void loadData()
        {
            versionTextBox.Text = _nfzSetting.Version;

            if (_nfzSetting.Encryption)
            {
                enc1RadioButton.Checked = true;
            }
            else
            {
                enc0RadioButton.Checked = true;
            }

            if (_nfzSetting.Compression)
            {
                compr1RadioButton.Checked = true;
            }
            else
            {
                compr0RadioButton.Checked = true;
            }

            emailTextBox.Text = _nfzSetting.Email;

            // A stored SendType that matches no entry, such as null or "X", falls back to the
            // first item, "M". Because _isLoading is still true, that fallback is shown but not
            // written into the setting until the user changes the selection.
            var sentType = _sentTypes.Where(s => s.Code == _nfzSetting.SendType).FirstOrDefault();

            if (sentType != null)
            {
                communicationComboBox.SelectedItem = sentType;
            }
            else
            {
                communicationComboBox.SelectedIndex = 0;
            }

            // With useDefault every editor is disabled, leaving a read-only view of the setting.
            versionTextBox.Enabled = enc0RadioButton.Enabled = enc1RadioButton.Enabled = compr0RadioButton.Enabled =
                compr1RadioButton.Enabled = communicationComboBox.Enabled = emailTextBox.Enabled = !_useDefault;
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
            this.kryptonPanel2 = new KryptonPanel();
            this.compr0RadioButton = new KryptonRadioButton();
            this.compr1RadioButton = new KryptonRadioButton();
            this.kryptonPanel1 = new KryptonPanel();
            this.enc0RadioButton = new KryptonRadioButton();
            this.enc1RadioButton = new KryptonRadioButton();
            this.emailTextBox = new DefaultTextBox();
            this.defaultLabel24 = new DefaultLabel();
            this.defaultLabel23 = new DefaultLabel();
            this.defaultLabel22 = new DefaultLabel();
            this.communicationComboBox = new DefaultComboBox();
            this.defaultLabel21 = new DefaultLabel();
            this.defaultLabel19 = new DefaultLabel();
            this.versionTextBox = new DefaultTextBox();
            ((ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((ISupportInitialize)(this.communicationComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.compr0RadioButton);
            this.kryptonPanel2.Controls.Add(this.compr1RadioButton);
            this.kryptonPanel2.Location = new Point(159, 89);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new Size(351, 25);
            this.kryptonPanel2.StateCommon.Color1 = Color.White;
            this.kryptonPanel2.TabIndex = 3;
            // 
            // compr0RadioButton
            // 
            this.compr0RadioButton.Location = new Point(48, 2);
            this.compr0RadioButton.Name = "compr0RadioButton";
            this.compr0RadioButton.Size = new Size(39, 20);
            this.compr0RadioButton.TabIndex = 20;
            this.compr0RadioButton.Values.Text = "nie";
            // 
            // compr1RadioButton
            // 
            this.compr1RadioButton.Location = new Point(3, 2);
            this.compr1RadioButton.Name = "compr1RadioButton";
            this.compr1RadioButton.Size = new Size(39, 20);
            this.compr1RadioButton.TabIndex = 19;
            this.compr1RadioButton.Values.Text = "tak";
            this.compr1RadioButton.CheckedChanged += new EventHandler(this.compr1RadioButton_CheckedChanged);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.enc0RadioButton);
            this.kryptonPanel1.Controls.Add(this.enc1RadioButton);
            this.kryptonPanel1.Location = new Point(159, 58);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new Size(351, 25);
            this.kryptonPanel1.StateCommon.Color1 = Color.White;
            this.kryptonPanel1.TabIndex = 2;
            // 
            // enc0RadioButton
            // 
            this.enc0RadioButton.Location = new Point(48, 2);
            this.enc0RadioButton.Name = "enc0RadioButton";
            this.enc0RadioButton.Size = new Size(39, 20);
            this.enc0RadioButton.TabIndex = 20;
            this.enc0RadioButton.Values.Text = "nie";
            // 
            // enc1RadioButton
            // 
            this.enc1RadioButton.Location = new Point(3, 2);
            this.enc1RadioButton.Name = "enc1RadioButton";
            this.enc1RadioButton.Size = new Size(39, 20);
            this.enc1RadioButton.TabIndex = 19;
            this.enc1RadioButton.Values.Text = "tak";
            this.enc1RadioButton.CheckedChanged += new EventHandler(this.enc1RadioButton_CheckedChanged);
            // 
            // emailTextBox
            // 
            this.emailTextBox.AlwaysActive = false;
            this.emailTextBox.ControlCode = null;
            this.emailTextBox.IsRequired = false;
            this.emailTextBox.Location = new Point(159, 118);
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new Size(351, 22);
            this.emailTextBox.StateActive.Border.Color1 = Color.Orange;
            this.emailTextBox.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.emailTextBox.StateCommon.Back.Color1 = Color.White;
            this.emailTextBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.emailTextBox.StateCommon.Border.Rounding = 2;
            this.emailTextBox.StateCommon.Border.Width = 1;
            this.emailTextBox.TabIndex = 4;
            this.emailTextBox.ToolTip = "";
            this.emailTextBox.TextChanged += new EventHandler(this.emailTextBox_TextChanged);
            // 
            // defaultLabel24
            // 
            this.defaultLabel24.ControlCode = null;
            this.defaultLabel24.Location = new Point(6, 122);
            this.defaultLabel24.Name = "defaultLabel24";
            this.defaultLabel24.Size = new Size(156, 20);
            this.defaultLabel24.TabIndex = 33;
            this.defaultLabel24.Values.Text = "Adres e-mail do wysyłania:";
            // 
            // defaultLabel23
            // 
            this.defaultLabel23.ControlCode = null;
            this.defaultLabel23.Location = new Point(6, 92);
            this.defaultLabel23.Name = "defaultLabel23";
            this.defaultLabel23.Size = new Size(100, 20);
            this.defaultLabel23.TabIndex = 32;
            this.defaultLabel23.Values.Text = "Kompresowanie:";
            // 
            // defaultLabel22
            // 
            this.defaultLabel22.ControlCode = null;
            this.defaultLabel22.Location = new Point(6, 61);
            this.defaultLabel22.Name = "defaultLabel22";
            this.defaultLabel22.Size = new Size(78, 20);
            this.defaultLabel22.TabIndex = 31;
            this.defaultLabel22.Values.Text = "Szyfrowanie:";
            // 
            // communicationComboBox
            // 
            this.communicationComboBox.AllowNull = false;
            this.communicationComboBox.AllowTextEditing = false;
            this.communicationComboBox.AlwaysActive = false;
            this.communicationComboBox.ControlCode = null;
            this.communicationComboBox.DisplayMember = "Name";
            this.communicationComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.communicationComboBox.DropDownWidth = 358;
            this.communicationComboBox.IsRequired = false;
            this.communicationComboBox.Location = new Point(159, 29);
            this.communicationComboBox.Name = "communicationComboBox";
            this.communicationComboBox.ShowClearButton = false;
            this.communicationComboBox.Size = new Size(351, 23);
            this.communicationComboBox.StateActive.ComboBox.Border.Color1 = Color.Orange;
            this.communicationComboBox.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            this.communicationComboBox.StateCommon.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            this.communicationComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.communicationComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.communicationComboBox.TabIndex = 1;
            this.communicationComboBox.ToolTip = "";
            this.communicationComboBox.ValueMember = "Code";
            this.communicationComboBox.SelectedIndexChanged += new EventHandler(this.communicationComboBox_SelectedIndexChanged);
            // 
            // defaultLabel21
            // 
            this.defaultLabel21.ControlCode = null;
            this.defaultLabel21.Location = new Point(6, 32);
            this.defaultLabel21.Name = "defaultLabel21";
            this.defaultLabel21.Size = new Size(137, 20);
            this.defaultLabel21.TabIndex = 30;
            this.defaultLabel21.Values.Text = "Sposób przekazywania:";
            // 
            // defaultLabel19
            // 
            this.defaultLabel19.ControlCode = null;
            this.defaultLabel19.Location = new Point(6, 6);
            this.defaultLabel19.Name = "defaultLabel19";
            this.defaultLabel19.Size = new Size(50, 20);
            this.defaultLabel19.TabIndex = 29;
            this.defaultLabel19.Values.Text = "Wersja:";
            // 
            // versionTextBox
            // 
            this.versionTextBox.AlwaysActive = false;
            this.versionTextBox.ControlCode = null;
            this.versionTextBox.IsRequired = false;
            this.versionTextBox.Location = new Point(159, 1);
            this.versionTextBox.MaxLength = 2;
            this.versionTextBox.Name = "versionTextBox";
            this.versionTextBox.Size = new Size(351, 22);
            this.versionTextBox.StateActive.Border.Color1 = Color.Orange;
            this.versionTextBox.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.versionTextBox.StateCommon.Back.Color1 = Color.White;
            this.versionTextBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.versionTextBox.StateCommon.Border.Rounding = 2;
            this.versionTextBox.StateCommon.Border.Width = 1;
            this.versionTextBox.TabIndex = 0;
            this.versionTextBox.ToolTip = "";
            this.versionTextBox.TextChanged += new EventHandler(this.versionTextBox_TextChanged);
            // 
            // InstituteEditNfzMessage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.versionTextBox);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.emailTextBox);
            this.Controls.Add(this.defaultLabel24);
            this.Controls.Add(this.defaultLabel23);
            this.Controls.Add(this.defaultLabel22);
            this.Controls.Add(this.communicationComboBox);
            this.Controls.Add(this.defaultLabel21);
            this.Controls.Add(this.defaultLabel19);
            this.Name = "InstituteEditNfzMessage";
            this.Size = new Size(524, 154);
            ((ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((ISupportInitialize)(this.communicationComboBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// List entry for the delivery-method combo box: Code is its value member and Name its
        /// displayed text.
        /// </summary>
        private class SentType
        {
            private string _code;
            private string _codeName;

            public string Code
            {
                get
                {
                    return _code;
                }

                set
                {
                    _code = value;
                }
            }

            public string Name
            {
                get
                {
                    return _codeName;
                }

                set
                {
                    _codeName = value;
                }
            }
        }
    }
}
