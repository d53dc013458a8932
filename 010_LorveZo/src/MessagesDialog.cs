using System;
using System.Windows.Forms;
using CommonModule;
using renneMex.Controls.Dialogs;

namespace LorveZo
{
    /// <summary>
    /// The messages from the server and the licence sponsors (ResourceManager): only the ones not
    /// yet read, or all of them. Offline, it says that they may be out of date.
    /// </summary>
    public partial class MessagesDialog : OsDependantForm
    {
        public MessagesDialog(bool onlyNew, bool isOnline)
        {
            InitializeComponent();
            var messages = ResourceManager.GetMessages(onlyNew);
            messagesTextBox.Text = messages.Count > 0 ? string.Join(Environment.NewLine + Environment.NewLine, messages.ToArray()) : "Brak wiadomości.";
            offlineLabel.Visible = !isOnline;
        }
    }
}
