using System;
using System.Windows.Forms;
using NfzMessages.Settlements;

namespace GabinetModule.UI.Dialogs
{
    /// <summary>Lists the differences an XML comparison of a settlement message found.</summary>
    public static class XmlCompareResultDialog
    {
        public static void ShowXmlCompareResults(XmlComparator comparator)
        {
            using (var form = new Form { Text = "Różnice w komunikacie", Size = new System.Drawing.Size(700, 450), StartPosition = FormStartPosition.CenterParent })
            {
                var close = new Button { Text = "Zamknij", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
                form.Controls.Add(new TextBox
                {
                    Dock = DockStyle.Fill,
                    Multiline = true,
                    ReadOnly = true,
                    ScrollBars = ScrollBars.Both,
                    Text = comparator.Differences.Count == 0 ? "Brak różnic" : string.Join(Environment.NewLine, comparator.Differences)
                });
                form.Controls.Add(close);
                form.CancelButton = close;
                form.ShowDialog();
            }
        }
    }
}
