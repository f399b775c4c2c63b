/*
 * Tests drawing by running Form1 on SensorStandIn ports and calling the draw timer handlers
 * directly. It then checks the point arrays a graph control built from the received lists. The
 * cases cover a normal run with a span change and stop, and trigger mode, where graph 0 is fed
 * from the receive port. They also cover masking past the span in the seneb graph, and drawing
 * records read back from sensor memory.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MelririxViewer.Tests
{
    public class DrawTests
    {
        [Fact]
        public void Run_draws_the_sensor_records_and_drops_what_left_the_span()
        {
            using (SensorStandIn standIn = new SensorStandIn(50, 1))
            {
                settingData settings = Ui.Settings(standIn.Ports[0]);
                // The 20 ms sampling time shows up as the 20 ms step between the first two record
                // times.
                settings.m_Sampling.iSamplingTime = 20;
                settings.writeAllSettingData();
                Form1 form = new Form1();
                Ui.AcceptPortDialog(form);
                Ui.Click(form, "button_run_Click");
                Assert.True(form.m_flgRunning);
                Thread.Sleep(2500);     // start margin 1 s, then records every 20 ms

                Ui.Click(form, "timer_drawTiming_Tick");
                MyGraphControl graph = form.m_arrGraph[0];
                dataReceiveSenbCmd data = form.m_lstSenbCmdRcvDat[0];
                Point[] points = graph.arrPointX;
                Assert.True(points.Length >= 50);
                Assert.Equal(20u, data.time[1] - data.time[0]);
                // The first point's Y is the first X sample taken as it is.
                Assert.Equal((int)data.X[0], points[0].Y);
                Assert.InRange(points[points.Length - 1].X, 4000, 5000);   // newest at the right of 5 s
                Assert.Equal(3.95f, Ui.Get<float>(graph, "m_fBatt"));
                Assert.True(graph.m_checkDspX && graph.m_checkDspY && graph.m_checkDspZ);

                // The width drops to 1 s; at 20 ms per record that is about 50 points, and the
                // oldest point is placed at X 0.
                Ui.Get<NumericUpDown>(form, "numericUpDown_WidthTime").Value = 1;
                Ui.Click(form, "timer_drawTiming_Tick");
                points = graph.arrPointX;
                Assert.InRange(points.Length, 45, 60);   // 1 s of 20 ms records and the one pinned at the left edge
                Assert.Equal(0, points[0].X);
                Assert.Equal((int)data.Z[1], graph.arrPointZ[1].Y);     // a sample, not a (0,0) left by SetData

                Ui.Get<CheckBox>(form, "checkBox_DispMelririx").Checked = false;
                Ui.Click(form, "button_stop_Click");
                Assert.False(form.m_flgRunning);
                Assert.False(form.m_checkDspMelririx);      // stop keeps what the box shows
                form.Dispose();
            }
        }

        [Fact]
        public void Trigger_mode_draws_port_0_from_the_receive_port_once_the_trigger_time_passes()
        {
            using (SensorStandIn standIn = new SensorStandIn(52, 2))
            {
                settingData settings = Ui.Settings();
                // Commands go out on port 0 and records come in on port 1, with all three
                // thresholds at 100 and a trigger time of 1 s.
                settings.m_flgTrgMode = true;
                settings.m_strTrgCmdSndPort = standIn.Ports[0];
                settings.m_strTrgCmdRcvPort = standIn.Ports[1];
                settings.m_strTrgBDaddress = standIn.Addresses[1];
                settings.m_strTrgX = settings.m_strTrgY = settings.m_strTrgZ = "100";
                settings.m_iTrgTimeSS = 1;
                settings.writeAllSettingData();
                Form1 form = new Form1();
                Ui.AcceptPortDialog(form);
                Ui.Click(form, "button_run_Click");
                // In trigger mode, stream 0 is opened on the receive port, not the send port.
                Assert.Equal(standIn.Ports[1], form.m_arrPort[0].m_Port.PortName);
                Ui.Click(form, "timer_drawTrgTiming_Tick");
                // A tick before the trigger time draws nothing; after the 2 s wait the same tick
                // draws the records.
                Assert.Empty(form.m_arrGraph[0].arrPointX);     // not before the trigger time
                Thread.Sleep(2000);

                Ui.Click(form, "timer_drawTrgTiming_Tick");
                Assert.True(form.m_arrGraph[0].arrPointX.Length >= 50);
                Ui.Click(form, "button_stop_Click");
                form.Dispose();
            }
        }

        [Fact]
        public void Seneb_graph_masks_the_strip_right_of_the_span()
        {
            MyGraphControlSene graph = new MyGraphControlSene();
            graph.Size = new Size(600, 200);
            // 3600000 ms is one hour, matching the start time of today plus 1 h. The second record
            // is 2 s later, so its X line runs past the 1000 ms span.
            graph.SetDspLine(true, true, true, true, true);
            dataReceiveSeneCmd data = new dataReceiveSeneCmd();
            data.addData(3600000, 0, 0, 0, 0);
            data.addData(3602000, 0, 9000, 0, 0);     // X runs on to 2 s, past a 1 s span
            graph.SetData(1000, DateTime.Today.AddHours(1), ref data);
            Bitmap bmp = new Bitmap(600, 200);
            graph.DrawToBitmap(bmp, new Rectangle(0, 0, 600, 200));
            // Column 590 lies in the strip right of the span; no pixel in it may be blue.
            for (int y = 0; y < 200; y++)
            {
                Assert.NotEqual(Color.Blue.ToArgb(), bmp.GetPixel(590, y).ToArgb());
            }
        }

        [Fact]
        public void Memory_read_back_is_drawn_from_its_own_past_time()
        {
            using (SensorStandIn standIn = new SensorStandIn(51, 1, "senb"))
            {
                Ui.Settings(standIn.Ports[0]);
                Form1 form = new Form1();
                Ui.AcceptPortDialog(form);
                SenbCmd senb = form.m_arrSenbCmd[0];
                // init clears earlier data. Command mode must be on before memr, and a return code
                // of 0 means the read was answered.
                senb.init();
                form.m_arrPort[0].SetCmdResp(senb);
                form.m_arrPort[0].SetCmdMode(true);
                senb.SetMemrCmd(false, 1);
                senb.GetMemData(true, 1);
                Assert.Equal(0, senb.GetRetCmd());

                // Selects sensor 0 as the port whose memory is drawn.
                Ui.Set(form, "m_iPort", 0);
                form.m_flgMemDspStart = true;
                Ui.Click(form, "timer_memoryDrawTiming_Tick");
                Assert.False(form.m_flgMemDspStart);
                TimeSpan tsMem = form.m_tsMem;
                Assert.InRange(tsMem.TotalSeconds, 55, 70);   // recorded a minute before
                Point[] points = form.m_arrGraph[0].arrPointX;
                Assert.Equal(500, points.Length);
                Assert.InRange(points[0].X, 4800, 5000);    // the first record enters at the right edge
                // Drawn records are 10 units apart on X.
                Assert.Equal(10, points[1].X - points[0].X);

                Ui.Set(form, "m_iPort", 99);    // the memory dialog opened again: no port yet, the draw timer still runs
                // The tick with port 99 only has to return without an exception.
                Ui.Click(form, "timer_memoryDrawTiming_Tick");
                form.Dispose();
            }
        }
    }
}
