using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using PluginBase;
using renneMex.Controls.Dialogs;

namespace LorveZo
{
    /// <summary>
    /// Creates a profile (name and password) in the profiles store, from the login window;
    /// CreatedProfile is its name.
    /// </summary>
    public class NewProfileDialog : OsDependantForm
    {
        private readonly KryptonTextBox _name = new KryptonTextBox { Location = new Point(130, 12), Size = new Size(180, 25) };
        private readonly KryptonTextBox _password = new KryptonTextBox { Location = new Point(130, 44), Size = new Size(180, 25), PasswordChar = '*' };
        private readonly KryptonTextBox _repeat = new KryptonTextBox { Location = new Point(130, 76), Size = new Size(180, 25), PasswordChar = '*' };

        public string CreatedProfile { get; private set; }

        public NewProfileDialog()
        {
            Text = "Nowy profil";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(330, 150);
            MinimizeBox = false;
            MaximizeBox = false;
            var ok = new KryptonButton { Text = "Utwórz", Location = new Point(130, 112) };
            var cancel = new KryptonButton { Text = "Anuluj", Location = new Point(220, 112), DialogResult = DialogResult.Cancel };
            ok.Click += ok_Click;
            Controls.AddRange(new Control[]
            {
                new KryptonLabel { Text = "Nazwa profilu:", Location = new Point(12, 16), AutoSize = true }, _name,
                new KryptonLabel { Text = "Hasło:", Location = new Point(12, 48), AutoSize = true }, _password,
                new KryptonLabel { Text = "Powtórz hasło:", Location = new Point(12, 80), AutoSize = true }, _repeat,
                ok, cancel
            });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void ok_Click(object sender, EventArgs e)
        {
            string name = _name.Text.Trim();
            if (name.Length == 0)
            {
                MpMessageBox.Show("Podaj nazwę profilu.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (_password.Text != _repeat.Text)
            {
                MpMessageBox.Show("Podane hasła różnią się.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!ProfilesStore.GetProfilesStore().AddProfile(name, _password.Text))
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
