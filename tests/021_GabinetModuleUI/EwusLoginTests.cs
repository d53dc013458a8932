using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetModule.UI.Dialogs.OnlineServices;
using NfzeWUS;
using renneMex.Controls.Dialogs;
using Xunit;

namespace LorveZo.Tests.GabinetModuleUI
{
    /// <summary>
    /// The eWUŚ login window that the insurance checks open when no account is stored: NfzEwusLogin.ShowLogin
    /// against the local eWUŚ stand-in (stubs/EwusServer), in a domain configured with 036's addresses (as the
    /// 036 tests do). The NFZ branches come from the payers cache, as no database answers here.
    /// </summary>
    [Collection("Meds panel")]
    public class EwusLoginTests
    {
        public class Runner : MarshalByRefObject
        {
            public string[] ShowLogin()
            {
                typeof(PayersManager).GetField("_payers", BindingFlags.NonPublic | BindingFlags.Static)
                    .SetValue(null, new List<Payer> { new Payer { NameAbbSH = "01", Name = "Dolnośląski OW NFZ" } });
                var shown = new List<string>();
                int filled = 0;
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    var forms = Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList();
                    Form box = forms.FirstOrDefault(f => !(f is NfzEwusLogin)), login = forms.OfType<NfzEwusLogin>().FirstOrDefault();
                    if (box != null)
                    {
                        shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                    else if (login != null && filled == shown.Count)
                    {
                        // An institute's account of branch 01: first without its institute code, then with it.
                        filled++;
                        Control field(string name) => login.Controls.Find(name, true)[0];
                        ((ComboBox)field("typesComboBox")).SelectedIndex = 0;
                        ((ComboBox)field("payersComboBox")).SelectedIndex = 0;
                        field("loginTextBox").Text = "rejestracja";
                        field("passwordTextBox").Text = "haslo";
                        field("insCodeTextBox").Text = filled == 1 ? "" : "123";
                        if (filled > 2) login.Close();
                        else login.BeginInvoke(new Action(((Button)typeof(BaseDialog).GetField("okButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(login)).PerformClick));
                    }
                };
                timer.Start();
                NfzEwusAccount account = NfzEwusLogin.ShowLogin();
                timer.Stop();
                return shown.Concat(account == null ? new string[0] : new[] { account.Login, account.Password, account.PayerCode, account.InstituteCode, account.AccountType.ToString() }).ToArray();
            }
        }

        [Fact]
        public void EwusLogin_AsksForTheInstituteCodeOfItsBranch_ThenChecksTheAccountWithEwus()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0); listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port; listener.Stop();
            string config = Path.Combine(Path.GetTempPath(), "ewus-login-" + port + ".config");
            File.WriteAllText(config, File.ReadAllText(typeof(EWusManager).Assembly.Location + ".config")
                .Replace("http://localhost:8091/", "http://localhost:" + port + "/"));
            AppDomain domain = AppDomain.CreateDomain("ewus-login", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                using (new EwusServer.Server(port, null))
                {
                    var runner = (Runner)domain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName);
                    Assert.Equal(new[] { "Dla podanego typu konta i oddziału NFZ konieczne jest podanie identyfikatora świadczeniodawcy",
                        "rejestracja", "haslo", "01", "123", "Institute" }, runner.ShowLogin());
                }
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }
    }
}
