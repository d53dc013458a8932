using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using CommonModule;
using renneMex.Controls.Dialogs;

namespace LorveZo
{
    /// <summary>
    /// The messages from the server and the licence sponsors (ResourceManager): only the ones not
    /// yet read, or all of them. Offline, it says that they may be out of date.
    /// </summary>
    public class MessagesDialog : OsDependantForm
    {
        public MessagesDialog(bool onlyNew, bool isOnline)
        {
            Text = "Wiadomości";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(480, 360);
            MinimizeBox = false;
            MaximizeBox = false;

            var messages = ResourceManager.GetMessages(onlyNew);
            var text = new KryptonRichTextBox { Dock = DockStyle.Fill, ReadOnly = true };
            text.Text = messages.Count > 0 ? string.Join(Environment.NewLine + Environment.NewLine, messages.ToArray()) : "Brak wiadomości.";
            var close = new KryptonButton { Text = "Zamknij", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(text);
            if (!isOnline)
                Controls.Add(new KryptonLabel { Dock = DockStyle.Top, Text = "Brak połączenia z Internetem: wiadomości mogą być nieaktualne." });
            Controls.Add(close);
            AcceptButton = close;
        }
    }
}
