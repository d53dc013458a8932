using System;
using System.Windows.Forms;
using PluginBase;
using renneMex.Controls.Dialogs;

namespace LorveZo
{
    /// <summary>
    /// Creates a profile (name and password) in the profiles store, from the login window;
    /// CreatedProfile is its name.
    /// </summary>
    public partial class NewProfileDialog : OsDependantForm
    {
        public string CreatedProfile { get; private set; }

        public NewProfileDialog()
        {
            InitializeComponent();
        }

        private void ok_Click(object sender, EventArgs e)
        {
            string name = nameTextBox.Text.Trim();
            if (name.Length == 0)
            {
                MpMessageBox.Show("Podaj nazwę profilu.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (passwordTextBox.Text != repeatTextBox.Text)
            {
                MpMessageBox.Show("Podane hasła różnią się.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!ProfilesStore.GetProfilesStore().AddProfile(name, passwordTextBox.Text))
            {
                MpMessageBox.Show("Nie udało się utworzyć profilu. Profil o tej nazwie może już istnieć.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            CreatedProfile = name;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
