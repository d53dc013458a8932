using System;
using System.Data;
using System.Data.Sql;
using System.Drawing;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.Login
{
    /// <summary>Lists the SQL Server instances the network announces and lets the user pick one.</summary>
    public partial class SearchInstances : UIBaseDialog
    {
        public SearchInstances()
        {
            InitializeComponent();
            OnOKButtonClicked += SearchInstances_OnOKButtonClicked;
        }

        public string SelectedServer
        {
            get { return serversListBox.SelectedItem as string; }
        }

        public DialogResult ShowDialog(string title, string header, string info, string chooseText)
        {
            return ShowDialog(title, header, info, chooseText, null);
        }

        public DialogResult ShowDialog(string title, string header, string info, string chooseText, Image image)
        {
            Text = title;
            Title = header;
            AdditionalInformations = info;
            OKButtonText = chooseText;
            Image = image;
            return ShowDialog();
        }

        private void SearchInstances_OnOKButtonClicked()
        {
            if (SelectedServer == null)
                return;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void SearchInstances_Shown(object sender, EventArgs e)
        {
            UseWaitCursor = true;
            try
            {
                foreach (DataRow row in SqlDataSourceEnumerator.Instance.GetDataSources().Rows)
                {
                    var server = row[0] as string ?? string.Empty;
                    var instance = row[1] as string;
                    if (!string.IsNullOrEmpty(instance)) server += "\\" + instance;
                    if (!serversListBox.Items.Contains(server)) serversListBox.Items.Add(server);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in SearchInstances.SearchInstances_Shown");
            }
            finally
            {
                UseWaitCursor = false;
            }
        }
    }
}
