using System;
using System.Reflection;
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO.UIObjects;
using GabinetModule.UI.Controls.PatientsControls;
using GabinetModule.UI.Dialogs.Schedule;
using Xunit;

namespace LorveZo.Tests.GabinetModuleUI
{
    /// <summary>
    /// The booking wizard's on-line menu for the patient: unticking "all on-line services" withdraws the patient's
    /// consent to mails, sms and on-line booking. The menu is built only for an institute with on-line services,
    /// which needs the database, so the test clicks an item of its kind itself.
    /// </summary>
    [Collection("Meds panel")]
    public class ScheduleOnlineConsentTests
    {
        [Fact]
        public void UntickingAllOnlineServices_WithdrawsEveryConsent()
        {
            var patient = new PatientToEdit { AllowMails = true, AllowSms = true, AllowSchedule = true };
            using (var dialog = new ScheduleAddNewTermCombo())
            {
                typeof(ScheduleAddNewTermCombo).GetField("_addObject", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, new ScheduleAddNewTermCombo.ScheduleAddObject { Patient = patient });
                var all = new KryptonContextMenuItem { Tag = PatientAddressControl.OnlinePermission.All, Checked = true };
                typeof(ScheduleAddNewTermCombo).GetMethod("button_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { all, EventArgs.Empty });
            }
            Assert.False(patient.AllowMails || patient.AllowSms || patient.AllowSchedule);
        }
    }
}
