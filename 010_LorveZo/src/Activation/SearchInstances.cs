/*
 * Lists SQL Server instances in a dialog so the user can pick one. When the form is shown, a
 * background worker fills the list: first with instances installed on this machine, read from the
 * registry, then with servers found on the network. Each name is added to the list box on the UI
 * thread as soon as it is found. A double-click or OK stores the chosen name in SelectedServer and
 * closes with DialogResult.OK, and closing the form asks the worker to stop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Sql;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;
using Microsoft.Win32;

namespace LorveZo.Activation
{
    public sealed partial class SearchInstances : OsDependantForm
    {
        private string _selectedServer;

        public SearchInstances()
        {
            InitializeComponent();
        }

        public string SelectedServer
        {
            get { return _selectedServer; }
            set { _selectedServer = value; }
        }

        private void SearchInstances_Shown(object sender, EventArgs e)
        {
            searchInstancesWorker.RunWorkerAsync();
            // Hooks the inner ListBox as well, so double-clicks on items reach the same handler as
            // the outer control's DoubleClick wired in InitializeComponent.
            instancesListBox.ListBox.DoubleClick += instancesListBox_DoubleClick;
        }

        private void AddServerToListBox(string server)
        {
            try
            {
                // Invoke runs the add on the UI thread and makes the worker wait until the item is
                // added. A failure is logged and the search goes on.
                var del = new MethodInvoker(() => instancesListBox.Items.Add(server));
                Invoke(del);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in SearchInstances.AddServerToListBox");
            }
        }

        private void searchInstancesWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var serversList = new List<string>();

            if (searchInstancesWorker.CancellationPending) return;
            RegistryKey rkey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server");
            if (rkey != null)
            {
                var serversArray = (string[]) rkey.GetValue("InstalledInstances");
                if (serversArray != null && serversArray.Length > 0)
                {
                    foreach (string instance in serversArray)
                    {
                        // The default instance is reached by the machine name alone, while a named
                        // instance such as SQLEXPRESS becomes HOST\SQLEXPRESS.
                        if (instance == "MSSQLSERVER")
                        {
                            serversList.Add(Environment.MachineName);
                            AddServerToListBox(Environment.MachineName);
                        }
                        else
                        {
                            serversList.Add(Environment.MachineName + "\\" + instance);
                            AddServerToListBox(Environment.MachineName + "\\" + instance);
                        }
                    }
                }
            }

            var sqlEnum = SqlDataSourceEnumerator.Instance;
            // This network search blocks, and cancellation is only seen between its result rows.
            var dataSources = sqlEnum.GetDataSources();
            foreach (DataRow dataRow in dataSources.Rows)
            {
                if (searchInstancesWorker.CancellationPending) return;

                // Column 0 holds the server name and column 1 the instance name. A DBNull in
                // either becomes an empty string.
                var server = (dataRow[0] != DBNull.Value) ? (string) dataRow[0] : "";
                var instance = (dataRow[1] != DBNull.Value) ? (string) dataRow[1] : "";

                if (!string.IsNullOrEmpty(instance)) server = server + "\\" + instance;
                // Stops a local instance from being listed twice when the network search returns
                // it too. The match is exact and case-sensitive.
                if (!serversList.Contains(server))
                {
                    serversList.Add(server);
                    AddServerToListBox(server);
                }
            }
        }

        private void searchInstancesWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs whether the search finished or was cancelled.
            Cursor = Cursors.Default;
        }

        private void instancesListBox_DoubleClick(object sender, EventArgs e)
        {
            if (instancesListBox.SelectedItem == null) return;
            _selectedServer = instancesListBox.SelectedItem.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void SearchInstances_FormClosing(object sender, FormClosingEventArgs e)
        {
            // CancelAsync only raises CancellationPending, and the worker stops at its next check.
            if (searchInstancesWorker.IsBusy) searchInstancesWorker.CancelAsync();
            searchInstancesWorker.Dispose();
        }

        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            // OK with nothing selected shows a message and keeps the dialog open.
            if (instancesListBox.SelectedItem == null)
            {
                MpMessageBox.Show("Wybierz serwer z listy");
                return;
            }
            _selectedServer = instancesListBox.SelectedItem.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
