/*
 * Checks that settings survive a write and a read. The first test starts the main form against one
 * stub sensor and confirms the form loads the file and writes it back when disposed during a
 * recording. The second test round-trips fields through the file, deletes it and checks the
 * defaults. Both tests share one settings file.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MelririxViewer.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void Form1_reads_the_settings_file_at_start_and_writes_it_when_closed()
        {
            using (SensorStandIn standIn = new SensorStandIn(7, 1))
            {
                settingData data = Ui.Settings("/dev/ttyUSB7");
                data.m_iGsensorNo = 1;
                data.m_Sampling.iSamplingTime = 25;
                data.m_strFolderName = "/tmp";
                data.m_arrPortBattDat[0].strCsvFileName = "closed.csv";
                // Rewrites the file that Ui.Settings already saved, now with the sensor number,
                // sampling time, folder and CSV name.
                data.writeAllSettingData();

                // The constructor loads the file just written, which the asserts below confirm.
                Form1 form = new Form1();
                Assert.True(form.m_settingData.m_arrPortBattDat[0].bUsePort);
                Assert.Equal("/dev/ttyUSB7", form.m_settingData.m_arrPortBattDat[0].strPortNo);
                Assert.Equal(25, form.m_settingData.m_Sampling.iSamplingTime);
                Assert.Equal(2, Ui.Get<ListBox>(form, "listBox_MaxRange").SelectedIndex);   // 3.3G

                // closed while recording: the port and its CSV file close too
                Ui.AcceptPortDialog(form);
                // Runs only after the port dialog is accepted, so the command channel is open
                // before the form is disposed.
                Ui.Click(form, "button_memoryRun_Click");
                Assert.True(form.m_arrSenbCmd[0].IsOpen());
                // Changed after start-up, so finding it in the file later proves the file is
                // written on disposal, not only read at start.
                form.m_settingData.m_strFolderName = "/tmp/changed";
                form.Dispose();
                Assert.False(form.m_arrPort[0].IsOpen);
                Assert.False(form.m_arrSenbCmd[0].IsOpen());
            }
            settingData again = new settingData();
            again.readAllSettingData();
            Assert.Equal("/tmp/changed", again.m_strFolderName);
            Assert.Equal(1, again.m_iGsensorNo);
        }

        [Fact]
        public void Settings_round_trip_and_delete_gives_the_defaults()
        {
            settingData data = new settingData();
            data.m_arrPortBattDat[6].strCsvFileName = "seven.csv";
            data.m_arrPortBattDat[6].bSniff = true;
            data.m_flgMemModeUse = true;
            data.m_strMemCmdPort = "/dev/ttyUSB3";
            data.m_flgTrgMode = true;
            data.m_strTrgBDaddress = "001BDC000002";
            data.m_iTrgTimeSS = 30;
            data.m_Sampling.iDrawInterval = 250;
            // Touches the seventh port entry, memory mode, trigger mode and draw interval, so
            // non-default values reach the file.
            data.writeAllSettingData();

            settingData read = new settingData();
            read.readAllSettingData();
            Assert.Equal("seven.csv", read.m_arrPortBattDat[6].strCsvFileName);
            Assert.True(read.m_arrPortBattDat[6].bSniff);
            Assert.True(read.m_flgMemModeUse);
            Assert.Equal("/dev/ttyUSB3", read.m_strMemCmdPort);
            Assert.True(read.m_flgTrgMode);
            Assert.Equal("001BDC000002", read.m_strTrgBDaddress);
            Assert.Equal(30, read.m_iTrgTimeSS);
            Assert.Equal(250, read.m_Sampling.iDrawInterval);

            Assert.True(read.DeleteSettingDataFile());
            Assert.False(File.Exists(settingData.GetSettingFileName()));
            // With the file deleted, a read leaves the defaults: unused ports, empty strings,
            // sensor number -1 and a positive draw interval.
            settingData fresh = new settingData();
            fresh.readAllSettingData();
            Assert.False(fresh.m_arrPortBattDat[6].bUsePort);
            Assert.Equal("", fresh.m_arrPortBattDat[6].strCsvFileName);
            Assert.Equal("", fresh.m_strMemCmdPort);
            Assert.False(fresh.m_flgTrgMode);
            Assert.Equal(-1, fresh.m_iGsensorNo);
            Assert.True(fresh.m_Sampling.iDrawInterval > 0);
        }
    }
}
