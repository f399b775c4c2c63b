/*
 * Tests the port and battery, sampling and memory dialogs. Each test opens a dialog from a Form1
 * menu handler or directly, sets named controls through the Ui helpers, and presses OK or Cancel.
 * It then checks settingData fields and the form's state. The port test uses two ports from
 * SensorStandIn and checks that OK leaves both sensor streams open with graphs labelled. The
 * sampling test reads the saved settings back into a fresh settingData, so it checks what was
 * stored and not only the dialog's copy.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace MelririxViewer.Tests
{
    public class DialogTests
    {
        [Fact]
        public void Port_dialog_sets_up_the_used_sensors_and_writes_back_on_OK()
        {
            using (SensorStandIn standIn = new SensorStandIn(60, 2))
            {
                Ui.Settings();
                Form1 form = new Form1();
                form.Show();
                Ui.Answer<DlgPortAndBattery>(() => Ui.Click(form, "portBatteryToolStripMenuItem_Click"), dlg =>
                {
                    // Index ii 0 and 1 matches controls ending in 1 and 2, for example
                    // "checkBox_PortNo1" and "textBox_labelPort1".
                    for (int ii = 0; ii < 2; ii++)
                    {
                        Ui.Get<CheckBox>(dlg, "checkBox_PortNo" + (ii + 1)).Checked = true;
                        ListBox ports = Ui.Get<ListBox>(dlg, "listBox_PortNoPort" + (ii + 1));
                        ports.SelectedItem = standIn.Ports[ii];
                        Ui.Get<TextBox>(dlg, "textBox_labelPort" + (ii + 1)).Text = "S" + ii;
                    }
                    // Port 7's checkbox is stored at index 6 of m_arrPortBattDat, as asserted
                    // further down.
                    Ui.Get<CheckBox>(dlg, "checkBox_sniffPort7").Checked = true;
                    Ui.Get<TextBox>(dlg, "textBox_batteryHigh").Text = "4.1";
                    Ui.Get<CheckBox>(dlg, "checkBox_MemModeUse").Checked = true;
                    Ui.Get<CheckBox>(dlg, "checkBox_MemAndBtSend").Checked = true;
                    Ui.Get<TextBox>(dlg, "textBox_TrgBDaddress").Text = standIn.Addresses[1];
                    Ui.Get<NumericUpDown>(dlg, "numericUpDown_TrgTimeMM").Value = 2;
                    Ui.Get<Button>(dlg, "button_OK").PerformClick();
                });

                settingData data = form.m_settingData;
                Assert.Equal(standIn.Ports[1], data.m_arrPortBattDat[1].strPortNo);
                Assert.Equal("S1", data.m_arrPortBattDat[1].strPortLabel);
                Assert.True(data.m_arrPortBattDat[6].bSniff);
                Assert.Equal("4.1", data.m_strBatteryHigh);
                // Memory-mode use and send are both set by their boxes, while m_flgMemMode itself
                // stays false.
                Assert.True(data.m_flgMemModeUse && data.m_flgMemAndBtSend && !data.m_flgMemMode);
                Assert.Equal(standIn.Addresses[1], data.m_strTrgBDaddress);
                Assert.Equal(2, data.m_iTrgTimeMM);
                // both sensors set up (mem 0 answered ok), labelled, and 実行 offered
                Assert.True(form.m_arrPort[0].IsOpen && form.m_arrPort[1].IsOpen);
                Assert.Equal(standIn.Ports[0], form.m_arrPort[0].m_Port.PortName);
                // Graph 1 is shown and carries the label "S1" typed into textBox_labelPort2.
                Assert.True(form.m_arrGraph[1].Visible);
                Assert.Equal("S1", Ui.Get<string>(form.m_arrGraph[1], "m_strLabel"));
                Assert.True(Ui.Get<Button>(form, "button_run").Enabled);
                form.Dispose();
            }
        }

        [Fact]
        public void Port_dialog_lists_ports_in_number_order_and_Cancel_changes_nothing()
        {
            // Names compare by their numeric part, so 9 comes before 10 and 2 before 10 within
            // each prefix, and the /dev names sort before the COM names.
            string[] names = { "COM10", "COM2", "/dev/ttyUSB10", "COM1", "/dev/ttyUSB9" };
            Array.Sort(names, new NumComparer());
            Assert.Equal(new[] { "/dev/ttyUSB9", "/dev/ttyUSB10", "COM1", "COM2", "COM10" }, names);

            settingData data = new settingData();
            DlgPortAndBattery dlg = new DlgPortAndBattery();
            dlg.setData(ref data);
            Ui.Answer<DlgPortAndBattery>(() => dlg.ShowDialog(), shown =>
            {
                Ui.Get<CheckBox>(shown, "checkBox_PortNo1").Checked = true;
                Ui.Get<Button>(shown, "button_Cancel").PerformClick();
            });
            // Cancel discards the checkbox change, so the caller's data still has the port unused.
            Assert.False(data.m_arrPortBattDat[0].bUsePort);
        }

        [Fact]
        public void Sampling_dialog_writes_back_on_OK_and_keeps_OK_off_while_running()
        {
            Ui.Settings();
            Form1 form = new Form1();
            Ui.Answer<DlgSampling>(() => Ui.Click(form, "samplingToolStripMenuItem_Click"), dlg =>
            {
                Ui.Get<NumericUpDown>(dlg, "numericUpDown_SamplingTime").Value = 20;
                Ui.Get<NumericUpDown>(dlg, "numericUpDown_AverageCount").Value = 4;
                Ui.Get<NumericUpDown>(dlg, "numericUpDown_DrawInterval").Value = 300;
                Ui.Get<NumericUpDown>(dlg, "numericUpDown_StartTimeMargin").Value = 2;
                Ui.Get<Button>(dlg, "button_OK").PerformClick();
            });
            // A new instance that reads stored settings shows whether OK wrote the values out.
            settingData saved = new settingData();
            saved.readAllSettingData();
            Assert.Equal(20, saved.m_Sampling.iSamplingTime);
            Assert.Equal(4, saved.m_Sampling.iAverageCount);
            Assert.Equal(300, saved.m_Sampling.iDrawInterval);
            Assert.Equal(2, saved.m_Sampling.iStartTimeMargin);

            // With a run in progress, the dialog opens with OK disabled; Cancel closes it, and the
            // flag is reset before Dispose.
            form.m_flgRunning = true;
            bool bOkEnabled = true;
            Ui.Answer<DlgSampling>(() => Ui.Click(form, "samplingToolStripMenuItem_Click"), dlg =>
            {
                bOkEnabled = Ui.Get<Button>(dlg, "button_OK").Enabled;
                Ui.Get<Button>(dlg, "button_Cancel").PerformClick();
            });
            Assert.False(bOkEnabled);
            form.m_flgRunning = false;
            form.Dispose();
        }

        [Fact]
        public void Memory_dialog_reads_with_its_saved_port_gone()
        {
            settingData data = Ui.Settings();
            // With a port name that no longer exists, reading the memory list sets m_iInitType to
            // 1 and clears the saved port.
            data.m_strMemCmdPort = "/dev/ttyUSB_gone";
            dlgMemDisp dlg = new dlgMemDisp();
            dlg.setData(ref data);
            dlg.Show();
            Ui.Click(dlg, "button_readMemlist_Click");
            Assert.Equal(1, data.m_iInitType);
            Assert.Equal("", data.m_strMemCmdPort);     // Form1 reports it as no port in use
            dlg.Dispose();
        }
    }
}
