using System;
using System.Linq;
using GabonetBackupService;
using Xunit;

namespace LorveZo.Tests.BackupService
{
    public class BackupScheduleTests
    {
        [Fact]
        public void LastScheduledBackup_IsTheLatestDailyWeeklyOrMonthlyTimeNotInTheFuture()
        {
            var time = new TimeSpan(3, 30, 0);
            var now = DateTime.Now;

            var daily = BackupManager.CalculateLastUpdateDate(new Settings { BackupUnit = BackupFrequency.Daily, BackupTime = time });
            Assert.Equal(time, daily.TimeOfDay);
            Assert.InRange(daily, now.AddDays(-1), now);

            var weekly = BackupManager.CalculateLastUpdateDate(new Settings { BackupUnit = BackupFrequency.Weekly, BackupTime = time, BackupDay = (int)DayOfWeek.Sunday });
            Assert.Equal(DayOfWeek.Sunday, weekly.DayOfWeek);
            Assert.Equal(time, weekly.TimeOfDay);
            Assert.InRange(weekly, now.AddDays(-7), now);

            // Day -1: the last day of the previous month.
            var monthly = BackupManager.CalculateLastUpdateDate(new Settings { BackupUnit = BackupFrequency.Monthly, BackupTime = time, BackupDay = -1 });
            Assert.Equal(new DateTime(now.Year, now.Month, 1).AddDays(-1).Add(time), monthly);
        }

        [Fact]
        public void ErrorLog_EncodesTheMessageInBase64_AndNestsTheInnerException()
        {
            var log = CustomLogger.GetException(new InvalidOperationException("brak kopii", new TimeoutException("serwer")), true, "Exception");
            Assert.Equal(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("brak kopii")), log.Element("Message").Value);
            Assert.Equal("c2Vyd2Vy", log.Element("InnerException").Element("Message").Value);
            Assert.Null(log.Element("StackTrace"));
        }

        [Fact]
        public void ErrorLog_KeepsDataWhoseKeyIsNotAnXmlName()
        {
            var exception = new InvalidOperationException("brak kopii");
            exception.Data["backup dir"] = "kopie";
            var log = CustomLogger.GetException(exception, true, "Exception");
            Assert.Equal(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("kopie")), log.Element("Data").Elements().Single().Value);
        }
    }
}
