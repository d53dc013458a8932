/*
 * Asks for a category name. The parameterless constructor is for a new category, and the string
 * constructor retitles the dialog and pre-fills the current name for editing. OK stores the text
 * in Title and closes with DialogResult.OK only when it is non-empty, otherwise it shows a message
 * and stays open. Callers read Title after an OK result.
 */
using System;
using System.Windows.Forms;
using PluginBase;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using PluginBase.Properties;
using ComponentFactory.Krypton.Toolkit;
using PluginBase.Tools;

namespace ArchiveData {
    public partial class CategoryDialog : PositionedForm {

        private string _title;

        public string Title {
            get { return _title; }
        }

        public CategoryDialog() {
            this.InitializeComponent();
        }

        public CategoryDialog(string currentTitle) {
            this.InitializeComponent();
            this.topLabel.Text = "Edytuje kategorię";
            this.kryptonTextBox1.Text = currentTitle;
        }

        private void okBtn_Click(object sender, EventArgs e) {
            _title = this.kryptonTextBox1.Text;
            // Only the length is checked, so a name of spaces is accepted.
            if (_title.Length > 0) {
                this.DialogResult = DialogResult.OK;
                this.Close();
            } else {
                renneMex.Controls.Dialogs.MpMessageBox.Show("Opis nie moze być pusty");
            }
        }

        private void kryptonButton2_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
