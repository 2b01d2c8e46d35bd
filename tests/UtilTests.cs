/*
 * Unit tests for the two helpers the UI tests rely on. LevelLogUtil filters lines by
 * CommonUtils.logLevel, and iniUtil reads, writes and deletes INI values. No service or form is
 * started.
 */
using System;
using System.IO;
using Xunit;

namespace EvleLio.Tests
{
    public class UtilTests
    {
        [Fact]
        public void LogKeepsOnlyLinesAtOrBelowTheLevel()
        {
            GlobalVarClass.localPath = TestApp.Dir;
            // A unique file name keeps lines from earlier runs out of the count.
            string fileName = "level_" + Guid.NewGuid().ToString("N") + ".log";
            CommonUtils.logLevel = 1;
            LevelLogUtil logUtil = new LevelLogUtil(fileName);
            logUtil.WriteLog(1, "called 12");
            logUtil.WriteLog(2, "polled");
            // With logLevel 1, levels 1 and 0 are written and level 2 is dropped, so two lines
            // remain in write order.
            logUtil.WriteLog(0, "failed");

            string[] lines = File.ReadAllLines(TestApp.Dir + fileName);
            Assert.Equal(2, lines.Length);
            Assert.EndsWith("called 12", lines[0]);
            Assert.EndsWith("failed", lines[1]);
        }

        [Fact]
        public void IniGetsSetsAndDeletesAsOnWindows()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".ini");
            iniUtil ini = new iniUtil(path);
            Assert.Equal("", ini.GetIniValue("API Info", "Server Name"));

            ini.SetIniValue("API Info", "Server Name", "1번");
            ini.SetIniValue("API Info", "Spot ID", "spot-1");
            ini.SetIniValue("Etc Settings", "Call Shortcut", "F2");
            // Section and key names match without regard to case, so this overwrites the earlier
            // value.
            ini.SetIniValue("api info", "server name", "2번 창구");
            Assert.Equal("2번 창구", ini.GetIniValue("API Info", "Server name"));
            ini.SetIniValue("Form configuration", "Call Button Text", new string('가', 300));
            // A 300-character value is expected to read back as only its first 84 characters.
            Assert.Equal(new string('가', 84), ini.GetIniValue("Form configuration", "Call Button Text"));

            ini.DeleteKey("API Info", "Spot ID");
            Assert.Equal("", ini.GetIniValue("API Info", "Spot ID"));
            Assert.Equal("2번 창구", ini.GetIniValue("API Info", "Server Name"));

            // Deleting the section removes all of its keys and leaves other sections alone.
            ini.DeleteSection("API Info");
            Assert.Equal("", ini.GetIniValue("API Info", "Server Name"));
            Assert.Equal("F2", ini.GetIniValue("Etc Settings", "Call Shortcut"));
            File.Delete(path);
        }
    }
}
