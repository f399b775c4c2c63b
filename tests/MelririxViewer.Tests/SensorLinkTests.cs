/*
 * Tests the serial link with SenbCmd and SeneCmd as response handlers. It covers command replies
 * and their return codes, binary senb and seneb records turned into lists and CSV lines, the
 * battery reply, and memlr listing with memr read-back. Each test opens a SensorStream on a
 * SensorStandIn port and attaches the handler with SetCmdResp. It turns command mode on before
 * each command, because Receive leaves command mode once an answer ends.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;

namespace MelririxViewer.Tests
{
    public class SensorLinkTests
    {
        [Fact]
        public void A_command_answered_ok_ng_and_not_at_all()
        {
            using (SensorStandIn standIn = new SensorStandIn(40, 1))
            {
                SensorStream stream = new SensorStream();
                SenbCmd senb = new SenbCmd();
                Assert.True(stream.Open(standIn.Ports[0]));
                stream.SetCmdResp(senb);
                stream.SetCmdMode(true);
                // Following the test name, return codes 0, 1 and 2 stand for ok, ng and no answer:
                // gsensor 1 gets 0 and gsensor 7 gets 1.
                senb.SetGsensorCmd(1);
                senb.SendGsensorCmd(1);
                Assert.Equal(0, senb.GetRetCmd());
                // Command mode is turned on again because the previous answer switched it off.
                stream.SetCmdMode(true);
                senb.SetGsensorCmd(7);
                senb.SendGsensorCmd(7);
                Assert.Equal(1, senb.GetRetCmd());
                // sett through SetSettCmd / SetTime is answered too
                stream.SetCmdMode(true);
                DateTime dt = DateTime.Now;
                senb.SetSettCmd(false, dt);
                Assert.True(senb.SetTime(false, dt));
                Assert.Equal(0, senb.GetRetCmd());
                // Close returns false on success. A write on the closed port then fails, and the
                // pending gsensor command reports 2.
                Assert.False(stream.Close());
                senb.SetGsensorCmd(1);
                Assert.False(stream.WriteCmd(false, "gsensor 1"));
                Assert.Equal(2, senb.GetRetCmd());
            }
        }

        [Fact]
        public void Senb_records_become_data_and_csv_lines_and_the_battery_reply_is_read()
        {
            using (SensorStandIn standIn = new SensorStandIn(41, 1))
            {
                string strDir = Path.Combine(Path.GetTempPath(), "senb-csv");
                Directory.CreateDirectory(strDir);
                SensorStream stream = new SensorStream();
                SenbCmd senb = new SenbCmd();
                Assert.True(stream.Open(standIn.Ports[0]));
                stream.SetCmdResp(senb);
                // With this format on, the CSV time is written as hhmmssfff, not as raw
                // milliseconds like the seneb test below.
                senb.setWriteTimeFormat(true);
                Assert.False(senb.openCsvFile(strDir, "senb.csv", true));
                stream.SetCmdMode(true);
                // As the asserts show, this request yields 20 records 10 ms apart.
                senb.SetSenbCmd(false, 0, 10, 1, 20);
                senb.SendSenbCmd(false, 0, 10, 1, 20);
                Assert.Equal(0, senb.GetRetCmd());
                stream.WriteCmd(false, "batt");
                // The wait lets the battery reply and the last records arrive before the file and
                // port close.
                Thread.Sleep(600);
                senb.closeCsvFile();
                stream.Close();

                dataReceiveSenbCmd data = null;
                senb.getRspBinDat(ref data);
                // Z is the list appended last, so its count is the number of whole records.
                Assert.Equal(20, data.Z.Count);
                for (int ii = 1; ii < 20; ii++)
                {
                    Assert.Equal(10u, data.time[ii] - data.time[ii - 1]);
                }
                Assert.InRange((int)data.Z[0], 600, 1400);   // Z is the axis around 1000 mG
                Assert.Equal(3.95f, senb.getBattDat());

                string[] lines = File.ReadAllLines(Path.Combine(strDir, "senb.csv"));
                Assert.Equal(20, lines.Length);
                uint t = data.time[3];
                // Example: t = 3723456 gives "01", "02", "03" and "456", so the string is
                // "010203456".
                string strTime = (t / 3600000).ToString("00") + (t / 60000 % 60).ToString("00") + (t / 1000 % 60).ToString("00") + (t % 1000).ToString("000");
                Assert.Equal("senb,," + strTime + "," + data.X[3] + "," + data.Y[3] + "," + data.Z[3], lines[3]);

            }
        }

        [Fact]
        public void Seneb_records_keep_z_x_y_and_AD_apart()
        {
            using (SensorStandIn standIn = new SensorStandIn(42, 1))
            {
                string strDir = Path.Combine(Path.GetTempPath(), "seneb-csv");
                Directory.CreateDirectory(strDir);
                SensorStream stream = new SensorStream();
                SeneCmd sene = new SeneCmd();
                Assert.True(stream.Open(standIn.Ports[0]));
                stream.SetCmdResp(sene);
                Assert.False(sene.openCsvFile(strDir, "seneb.csv", true));
                stream.SetCmdMode(true);
                sene.SetSeneCmd(false, 0, 10, 1, 10);
                sene.SendSeneCmd(false, 0, 10, 1, 10);
                Assert.Equal(0, sene.GetRetCmd());
                Thread.Sleep(400);
                sene.closeCsvFile();
                stream.Close();

                dataReceiveSeneCmd data = null;
                sene.getRspBinDat(ref data);
                Assert.Equal(10, data.AD.Count);
                for (int ii = 0; ii < 10; ii++)
                {
                    Assert.InRange((int)data.Z[ii], 600, 1400);
                    Assert.InRange((int)data.AD[ii], 200, 800);
                }
                string[] lines = File.ReadAllLines(Path.Combine(strDir, "seneb.csv"));
                // Seneb lines keep the received order z, x, y and then AD, with the time in raw
                // milliseconds.
                Assert.Equal("sene,," + data.time[2] + "," + data.Z[2] + "," + data.X[2] + "," + data.Y[2] + "," + data.AD[2], lines[2]);
            }
        }

        [Fact]
        public void Memlr_lists_the_areas_and_memr_reads_one_back()
        {
            using (SensorStandIn standIn = new SensorStandIn(43, 1, "senb"))
            {
                SensorStream stream = new SensorStream();
                SenbCmd senb = new SenbCmd();
                Assert.True(stream.Open(standIn.Ports[0]));
                stream.SetCmdResp(senb);
                stream.SetCmdMode(true);
                senb.SetMemlrCmd(false);
                // memlr is sent with WriteCmd directly after SetMemlrCmd has prepared the handler.
                stream.WriteCmd(false, "memlr");
                Assert.Equal(0, senb.GetRetCmd());
                Thread.Sleep(200);
                dataReceiveMemlrCmd list = null;
                senb.getRspMemlrDat(ref list);
                // Area 1 lists a senb recording, and areas 2 through 7 read "empty".
                Assert.StartsWith("senb ", list.memlr_data1);
                Assert.Equal("empty", list.memlr_data2);
                Assert.Equal("empty", list.memlr_data7);
                // the waiting caller is let go by area 7's line, not by its header
                string[] memlr = { "memlr" };
                senb.SetMemlrCmd(false);
                // RespLine is called directly with the tokens {"memlr"}, as Receive would pass
                // them. The area line comes from a second thread 300 ms later while GetRetCmd
                // waits.
                senb.RespLine(memlr, "mem area 7");
                new Thread(() => { Thread.Sleep(300); senb.RespLine(memlr, "senb 7"); }).Start();
                Assert.Equal(0, senb.GetRetCmd());
                Assert.Equal("senb 7", list.memlr_data7);
                // SeneCmd must also wait for the area 7 line and store "seneb 7".
                SeneCmd sene = new SeneCmd();
                sene.SetMemlrCmd(false);
                sene.RespLine(memlr, "mem area 7");
                new Thread(() => { Thread.Sleep(300); sene.RespLine(memlr, "seneb 7"); }).Start();
                Assert.Equal(0, sene.GetRetCmd());
                sene.getRspMemlrDat(ref list);
                Assert.Equal("seneb 7", list.memlr_data7);

                // init runs before memr so data from the earlier steps is not counted among the
                // 500 records read back.
                senb.init();
                stream.SetCmdMode(true);
                senb.SetMemrCmd(false, 1);
                senb.GetMemData(true, 1);
                Assert.Equal(0, senb.GetRetCmd());
                stream.Close();
                dataReceiveSenbCmd data = null;
                senb.getRspBinDat(ref data);
                Assert.Equal(500, data.Z.Count);
            }
        }
    }
}
