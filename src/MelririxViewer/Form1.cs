/*
 * Drives up to seven serial sensor ports from the main window: it sends text commands, checks
 * their replies and plots the returned samples as live, triggered or replayed graphs. Each slot
 * 0..6 owns a SensorStream, a SenbCmd and a SeneCmd parser, one receive buffer of each kind and
 * one graph of each kind, and m_iCmdMode (1 seneb, 2 senb) picks which set every handler touches.
 * Handlers run blocking command sequences on the UI thread: bind a parser to its stream with
 * SetCmdResp, prime and send, then read GetRetCmd (0 OK, 1 NG, 2 timeout, anything else error).
 * Timers then move buffered samples into the graphs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace MelririxViewer
{
    public partial class Form1 : Form
    {
        public myTrace m_cTrace;
        /// <summary>
        /// Per-slot command parsers for the senb protocol. The slot index is shared with m_arrPort,
        /// the receive buffers, the graphs and m_settingData.m_arrPortBattDat, so index ii always
        /// means the same sensor everywhere. The constructor fills all seven entries, so no handler
        /// needs a null check. Trigger mode and the trigger commands use slot 0 only.
        /// </summary>
        public SenbCmd[] m_arrSenbCmd = new SenbCmd[7];
        public SeneCmd[] m_arrSeneCmd = new SeneCmd[7];
        /// <summary>
        /// One serial stream per slot. The same stream serves both protocols: before each command
        /// the active parser is bound to it with SetCmdResp, and SetCmdMode switches it between
        /// command replies and sample data. Streams are opened by the port and battery dialog
        /// handler, by memory readback and by the trigger run, and closed by stop, close-all and
        /// exit.
        /// </summary>
        public SensorStream[] m_arrPort = new SensorStream[7];
        /// <summary>
        /// Receive buffers that getRspBinDat fills with parsed samples. Each has a time list in
        /// milliseconds since midnight, which fncCountBefore and the memory timer read. The draw
        /// methods hand the buffers to the graphs by ref after trimming old samples with
        /// delLstRspBinDat. The constructor replaces these initializer arrays with new ones and
        /// calls init on every entry.
        /// </summary>
        public dataReceiveSenbCmd[] m_lstSenbCmdRcvDat = new dataReceiveSenbCmd[7];
        public dataReceiveSeneCmd[] m_lstSeneCmdRcvDat = new dataReceiveSeneCmd[7];
        /// <summary>
        /// Two graph families, one control per slot each. Both families are added to the form's
        /// Controls in the constructor and start hidden. fncDspCommandDspChange shows the family
        /// that matches m_iCmdMode, and ArrangeGraph or ArrangeGraphSeneb then sizes the used slots
        /// and hides the others.
        /// </summary>
        public MyGraphControl[] m_arrGraph = new MyGraphControl[7];
        public MyGraphControlSene[] m_arrGraphSene = new MyGraphControlSene[7];
        public MyFileAccess[] m_arrFileAccess = new MyFileAccess[7];
        /// <summary>
        /// Settings shared by the whole form. The constructor loads them, and they are written back
        /// after each settings dialog and on exit. Dialogs receive the object by ref through
        /// setData and change it in place, so their edits are visible here without any copying
        /// back.
        /// </summary>
        public settingData m_settingData = new settingData();
        /// <summary>
        /// Holds up to seven memory area texts from the memlr reply. memlr_dataN belongs to
        /// m_settingData.m_iMemDataNo == N. All seven are emptied before every memlr request, so a
        /// reply with fewer areas leaves no text from an earlier one.
        /// </summary>
        public dataReceiveMemlrCmd m_receiveMemlrCmd;


        public DlgPortAndBattery m_dlgPortAndBattery;
        public DlgSampling m_DlgSampling;
        /// <summary>
        /// Set only after the settings file has been deleted. fncProgramExit reads it to decide
        /// whether to write the settings on the way out.
        /// </summary>
        public bool m_bSkipConfigWriteWhileClose = false;
        /// <summary>
        /// Vertical full scale of the graphs in mG. It comes from numericUpDown_HeightMG, which
        /// allows 1000..20000 in steps of 1000 and starts at 10000, and is pushed to every graph of
        /// the active family when the value changes.
        /// </summary>
        public int m_iMaxMG = 0;
        /// <summary>
        /// AD full scale, 128..1024 in steps of 128 and 1024 at start. Only the seneb graphs
        /// receive it. Its spin box is hidden in the designer.
        /// </summary>
        public int m_iMaxAD = 0;
        public int m_iRevision = 0;
        public int m_iCmdMode = 0; // 0=none 1=seneb 2=senb

        /// <summary>
        /// Set by the record button just before it hands over to button_run_Click.
        /// </summary>
        public bool m_flgFileSave = false;

        /// <summary>
        /// Line switches for the graphs. The seneb graphs receive all five, the senb graphs only X,
        /// Y and Z. m_checkDspMelririx starts false even though its checkbox starts checked. It
        /// follows the checkbox through fncToolEnableCtrl and through the checkbox's own handler.
        /// </summary>
        public bool m_checkDspMelririx = false;
        public bool m_checkDspX = true;
        public bool m_checkDspY = true;
        public bool m_checkDspZ = true;
        public bool m_checkDspAD = true;

        /// <summary>
        /// True while a live, trigger or memory-replay run is active. It is copied into
        /// m_settingData.m_flgRunning before a settings dialog opens. The close-all menu only sends
        /// stop all while it is set, and a width change only repaints while it is set. Stop and
        /// close-all clear it.
        /// </summary>
        public bool m_flgRunning = false;

        /// <summary>
        /// Memory replay state. While m_flgMemDspStart is true, the memory draw timer waits for the
        /// first sample and then fixes m_tsMem as the gap between the current time and that
        /// sample's recorded time. Every later draw is shifted back by this gap.
        /// </summary>
        public bool m_flgMemDspStart = true;
        public TimeSpan m_tsMem = new TimeSpan(0);
        /// <summary>
        /// Slot used by memory readback. 99 means no stream's port name matched the chosen memory
        /// port. While it is 99 the memory draw timer returns without drawing.
        /// </summary>
        int m_iPort;

        /// <summary>
        /// Set once a trigger run has been armed. button_run_Click refuses another trigger run
        /// while it is set. Only confirming the port and battery dialog in trigger mode clears it.
        /// </summary>
        public bool m_flgAfterTrg = false;

        public dlgMemDisp m_dlgMemDisp;
        /// <summary>
        /// True during memory replay. fncDrawSeneb passes it to the seneb graphs through
        /// SetMemDspMode, and stop clears it.
        /// </summary>
        public bool m_flgMemDisp = false;

        /// <summary>
        /// Battery images taken from the four hidden picture boxes in the constructor. GetBattImage
        /// returns one of these same Image objects for every graph, so no new image is created per
        /// draw.
        /// </summary>
        public Image m_bmBatteryHi;
        public Image m_bmBatteryMd;
        public Image m_bmBatteryLo;
        public Image m_bmBatteryNo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Form1()
        {
            try
            {
                // The designer controls must exist before the battery images and the spin box
                // values are read from them further down.
                InitializeComponent();

                Text = "MelririxViewer Hyper 1.3.0";                                                   // ﾀｲﾄﾙ名をExeﾌｧｲﾙＸ．Ｙから入れ替える

                m_bSkipConfigWriteWhileClose = false;                                               //ｺﾝﾌｨｸﾞ設定書き込みをｽｷｯﾌﾟしない

                // Trace helper created here. It is not used anywhere else in this form's shown
                // code.
                m_cTrace = new myTrace();
                
                m_checkDspX = true;
                m_checkDspY = true;
                m_checkDspZ = true;
                m_checkDspAD = true;

                m_flgRunning = false;
                m_flgAfterTrg = false;

                // バッテリーマーク
                m_bmBatteryHi = pictureBox_battHigh.Image;
                // Only the Image references are kept. The picture boxes stay hidden, as the
                // designer left them.
                m_bmBatteryMd = pictureBox_battMid.Image;
                m_bmBatteryLo = pictureBox_battLow.Image;
                m_bmBatteryNo = pictureBox_battNon.Image;

                // message操作クラスの生成
                for (int ii = 0; ii < 7; ii++)
                {
                    // Streams and both parsers are created for all seven slots whatever the
                    // settings say. Later loops can then index any slot, open or not, without
                    // checking for null.
                    m_arrPort[ii] = new SensorStream();
                    m_arrSenbCmd[ii] = new SenbCmd();
                    m_arrSeneCmd[ii] = new SeneCmd();
                }

                // Settings must be loaded before the range list is set below, because m_iGsensorNo
                // picks the list item. They must also be loaded before any handler reads port
                // labels or the used flags.
                m_settingData.readAllSettingData();
                // ファイルアクセスの生成
                for (int ii = 0; ii < 7; ii++)
                {
                    // One file-access object per slot. Nothing else in this form uses these
                    // objects.
                    m_arrFileAccess[ii] = new MyFileAccess();
                }

                // 受信データアクセスクラスを生成(Transmit)
                m_lstSenbCmdRcvDat = new dataReceiveSenbCmd[7];
                m_lstSeneCmdRcvDat = new dataReceiveSeneCmd[7];
                // Both buffer kinds are created and init is called on them for every slot, so the
                // draw methods and the memory timer can read any slot's buffer before its first
                // data arrives.
                for (int ii = 0; ii < 7; ii++)
                {
                    m_lstSenbCmdRcvDat[ii] = new dataReceiveSenbCmd();
                    m_lstSeneCmdRcvDat[ii] = new dataReceiveSeneCmd();

                    m_lstSenbCmdRcvDat[ii].init();
                    m_lstSeneCmdRcvDat[ii].init();
                }

                // サンプリング指示コマンド受信データ
                m_receiveMemlrCmd = new dataReceiveMemlrCmd();
                // Each area text starts empty rather than null. memoryReadToolStripMenuItem_Click
                // empties them again before each request.
                m_receiveMemlrCmd.memlr_data1 = "";
                m_receiveMemlrCmd.memlr_data2 = "";
                m_receiveMemlrCmd.memlr_data3 = "";
                m_receiveMemlrCmd.memlr_data4 = "";
                m_receiveMemlrCmd.memlr_data5 = "";
                m_receiveMemlrCmd.memlr_data6 = "";
                m_receiveMemlrCmd.memlr_data7 = "";
                
                // Graph operation class creation
                for (int ii = 0; ii < 7; ii++)
                {
                    // Graphs start hidden with a 3D border. Their size and position are set only
                    // by ArrangeGraph or ArrangeGraphSeneb, which place them below the 54-pixel
                    // strip of buttons and display controls.
                    m_arrGraph[ii] = new MyGraphControl();
                    m_arrGraph[ii].BorderStyle = BorderStyle.Fixed3D;
                    m_arrGraph[ii].Visible = false;
                    this.Controls.Add(m_arrGraph[ii]);

                    m_arrGraphSene[ii] = new MyGraphControlSene();
                    m_arrGraphSene[ii].BorderStyle = BorderStyle.Fixed3D;
                    m_arrGraphSene[ii].Visible = false;
                    this.Controls.Add(m_arrGraphSene[ii]);
                }

                // No recording is requested at start. button_memoryRun_Click sets this flag.
                m_flgFileSave = false;

                // Run, record and stop stay disabled until the port and battery dialog has opened
                // the ports and set up the sensors.
                button_run.Enabled = false;
                button_memoryRun.Enabled = false;
                button_stop.Enabled = false;

                m_flgMemDspStart = true;
                m_tsMem = new TimeSpan(0);
                // The graph scales start from the designer values of the spin boxes: 10000 mG and
                // 1024 for AD.
                m_iMaxMG = Convert.ToInt32(numericUpDown_HeightMG.Value);
                m_iMaxAD = Convert.ToInt32(numericUpDown_HeightAD.Value);
                // senb is the starting protocol. This matches the checked senb menu item, and the
                // seneb item and its parent menu are hidden in the designer.
                m_iCmdMode = 2; // senb
                // The stored range number maps to list items in reverse order, because the list
                // runs from 10G down to 2.5G. For example, stored 1 selects item 2 (3.3G). Setting
                // SelectedIndex raises listBox_MaxRange_SelectedIndexChanged, which maps the item
                // back. A stored value outside -1..3 therefore selects item 4 and is turned into
                // -1.
                switch (m_settingData.m_iGsensorNo)
                {
                    case -1:
                        listBox_MaxRange.SelectedIndex = 4;    // none
                        break;
                    case 0:
                        listBox_MaxRange.SelectedIndex = 3;    // 2.5G
                        break;
                    case 1:
                        listBox_MaxRange.SelectedIndex = 2;    // 3.3G
                        break;
                    case 2:
                        listBox_MaxRange.SelectedIndex = 1;    // 6.7G
                        break;
                    case 3:
                        listBox_MaxRange.SelectedIndex = 0;    // 10G
                        break;
                    default:
                        listBox_MaxRange.SelectedIndex = 4;    // none
                        break;
                }
            }
            finally
            {
            }
            
        }              

        /// <summary>
        /// 使用リソースの解放
        /// </summary>
        /// <param name="iDisposing">管理されたリソースを破棄する場合 はtrue</param>
        protected override void Dispose(bool iDisposing)
        {
            // fncProgramExit runs only on an explicit dispose, which closing the main form causes.
            // The finally makes sure base.Dispose still runs if the shutdown sequence throws.
            if (iDisposing)
            {
                try
                {
                    fncProgramExit();
                }
                finally
                {
                    base.Dispose(iDisposing);
                }
            }
            else
            {
                base.Dispose(iDisposing);
            }
        }

        /// <summary>
        /// プログラムの終了
        /// </summary>
        private void fncProgramExit()
        {
            // Shutdown runs in a fixed order: save the settings, show a notice, stop and close
            // each open port, close every CSV file of both parsers for all seven slots, then
            // dispose the designer components.
            this.Cursor = Cursors.WaitCursor;

            // Skipped after the settings file has been deleted, so that exiting does not create
            // the file again.
            if (m_bSkipConfigWriteWhileClose == false)
            {
                m_settingData.writeAllSettingData();                                    //全設定情報を書き込む
            }

            //終了表示を表示
            DlgShutdown dlgShutdown = new DlgShutdown();
            // Show(this) is modeless, so shutdown goes on while the notice is on screen. Refresh
            // paints it at once, because the UI thread stays busy until the port loop below ends.
            dlgShutdown.Show(this);
            dlgShutdown.Refresh();

            // ポート close前stop all command送信
            for (int ii = 0; ii < 7; ii++ )
            {
                // stop all is sent unchecked (bCheckResp=false), so shutdown never stops on a
                // sensor error or pops up a result box. Then the port and its CSV files close.
                if (m_arrPort[ii].IsOpen == true)
                {
                    fncStopAllSetting(ii, false);
                    System.Diagnostics.Debug.WriteLine("~Form1 : stop all command : port[" + ii + "]");
                    m_arrPort[ii].Close();
                }
                // Both parsers' CSV files are closed for every slot, not only for the active mode
                // or for open ports.
                m_arrSenbCmd[ii].closeCsvFile();
                m_arrSeneCmd[ii].closeCsvFile();
            }

            //リソースの解放
            if (components != null)
            {
                // Disposes the timers and tooltip that the designer registered in components.
                components.Dispose();
            }
        }

        #region メニュー
        /// <summary>
        /// メニュー：ファイル-切断
        /// 全ポートを閉じる
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントの内容</param>
        private void allPortCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The timers stop first, so no tick sends a batt request or reads a buffer while ports
            // are being stopped and closed.
            this.Cursor = Cursors.WaitCursor;

            timer_BatteryCheckTmg.Enabled = false;
            timer_drawTiming.Enabled = false;
            timer_drawTimingSene.Enabled = false;
            timer_drawTrgTiming.Enabled = false;
            timer_memoryDrawTiming.Enabled = false;

            int ii;
            short sErr;

            // 実行中の場合
            if (m_flgRunning == true)
            {
                // Stop command send
                for (ii = 0; ii < 7; ii++)
                {
                    // Stop all is sent only to open ports and only while a run is active. When
                    // nothing is running, the ports are simply closed.
                    if (m_arrPort[ii].IsOpen == true)
                    {
                        // stop-all
                        sErr = fncStopAllSetting(ii, true);
                        // Only NG (1) or an error code aborts. In that case the remaining ports
                        // stay open and m_flgRunning stays set. 0 and timeout (2) go on to the
                        // next slot. fncStopAllSetting has already shown its own box for every
                        // non-zero code, so on NG the user sees two boxes.
                        switch (sErr)
                        {
                            case 0:
                            case 2:
                                break;
                            case 1:
                                {
                                    System.Windows.Forms.MessageBox.Show(m_settingData.m_arrPortBattDat[ii].strPortLabel +
                                        "のstop allコマンドの応答が“ＮＧ”です。",
                                        "コマンド応答判定",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                                    this.Cursor = Cursors.Default;
                                }
                                return;

                            default:
                                {
                                    System.Windows.Forms.MessageBox.Show(m_settingData.m_arrPortBattDat[ii].strPortLabel +
                                        "のstop allコマンドで異常が発生しました。\n" +
                                        "処理を中断します。",
                                        "コマンド応答判定",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                                    this.Cursor = Cursors.Default;
                                }
                                return;
                        }
                    }
                }
                // Short pause after the last stop all and before the ports are closed.
                Thread.Sleep(100);
            }

            m_flgRunning = false;

            // Port disconnection
            for (ii = 0; ii < 7; ii++)
            {
                if (m_arrPort[ii].IsOpen == true)
                {
                    m_arrPort[ii].Close();
                }
                // Closes the active parser's CSV file for each of the seven slots, with a 10 ms
                // pause between slots.
                switch (m_iCmdMode)
                {
                    case 1: // seneb
                        m_arrSeneCmd[ii].closeCsvFile();
                        break;
                    case 2: // senb
                        m_arrSenbCmd[ii].closeCsvFile();
                        break;
                }
                Thread.Sleep(10);
            }

            // With every port closed, run and record are disabled. The port and battery dialog
            // must be confirmed again to reopen the ports.
            button_run.Enabled = false;
            button_memoryRun.Enabled = false;
            button_stop.Enabled = false;

            this.Cursor = Cursors.Default;

            // Lays out the active family again. The graphs themselves stay visible, with the last
            // data they received.
            switch (m_iCmdMode)
            {
                case 1: // seneb
                    ArrangeGraphSeneb();
                    break;
                case 2: // senb
                    ArrangeGraph();
                    break;
            }
            Invalidate(true);

        }

        /// <summary>
        /// メニュー：終了
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントの内容</param>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
         {
            for (int ii = 0; ii < 7; ii++)
            {
                // The CSV files of all 7 ports are closed for the current mode before the form
                // closes. fncProgramExit then still writes the settings and stops open ports.
                switch (m_iCmdMode)
                {
                    case 1: // seneb
                        m_arrSeneCmd[ii].closeCsvFile();
                        break;
                    case 2: // senb
                        m_arrSenbCmd[ii].closeCsvFile();
                        break;
                }
            }

            // Closing the main form disposes it, which calls fncProgramExit. That saves the
            // settings and sends stop all to any port still open.
            Close();
        }

        /// <summary>
        /// バージョン情報
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントの内容</param>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DlgAbout dlgAbout = new DlgAbout();
            dlgAbout.ShowDialog();
        }

        /// <summary>
        /// マニュアル(PDF)
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントの内容</param>
        private void manualPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Looks for Manual.pdf next to the executable. If it is found, Process.Start opens it
            // with the file type's default handler. The menu item is hidden in the designer.
            System.String appPath = Application.StartupPath;	//実行ﾃﾞｨﾚｸﾄﾘの取得
            appPath = appPath + "\\Manual.pdf";
            if (File.Exists(appPath) == false)
            {
                MessageBox.Show("マニュアル\"Manual.pdf\"が実行ディレクトリに存在しません！",
                                "error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }
            else
            {
                System.Diagnostics.Process.Start(appPath);
            }
        }

        #endregion

        #region 設定
        /// <summary>
        /// 使用コマンド設定
        /// seneb
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントの内容</param>
        private void senebToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Switching protocol updates the check marks. fncToolEnableCtrl then enables or greys
            // out the AD controls, and fncDspCommandDspChange swaps which graph family is visible
            // and relabels it.
            m_iCmdMode = 1; // seneb
            senebToolStripMenuItem.Checked = true;
            senbToolStripMenuItem.Checked = false;

            fncToolEnableCtrl();
            fncDspCommandDspChange();
        }

        /// <summary>
        /// 使用コマンド設定
        /// senb
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントの内容</param>
        private void senbToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same steps for senb. Memory readback also calls this handler when the chosen
            // area was recorded with senb.
            m_iCmdMode = 2; // senb
            senebToolStripMenuItem.Checked = false;
            senbToolStripMenuItem.Checked = true;

            fncToolEnableCtrl();
            fncDspCommandDspChange();
        }

        /// <summary>
        /// メニュー：設定-ポート＆バッテリー設定
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントの内容</param>
        private void portBatteryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // The dialog learns whether a run is active through m_settingData.m_flgRunning and
            // edits m_settingData by ref. On Cancel the handler returns before saving, closing or
            // opening any port.
            m_settingData.m_flgRunning = m_flgRunning;
            DlgPortAndBattery dlgPortAndBattery = new DlgPortAndBattery();
            dlgPortAndBattery.setData(ref m_settingData);
            if (dlgPortAndBattery.ShowDialog() == DialogResult.Cancel)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            //全設定情報を書き込む
            m_settingData.writeAllSettingData();

            // Trigger mode uses slot 0 only. Every used open port is closed, slot 0 is opened on
            // the trigger send port, and it gets stop all and the PC time. Its graph is then
            // labelled with the trigger label, not the port label.
            if (m_settingData.m_flgTrgMode == true)
            {
                // The slot 0 buffer and m_flgAfterTrg are reset, so button_run_Click can arm a new
                // trigger run after this dialog.
                m_arrPort[0].ClearRxBuff();
                m_flgAfterTrg = false;

                for (int ii = 0; ii < 7; ii++)
                {
                    if ((m_settingData.m_arrPortBattDat[ii].bUsePort == true) && (m_arrPort[ii].IsOpen == true))
                    {
                        m_arrPort[ii].Close();
                        Thread.Sleep(10);
                    }
                }
                // A failed open is only written to the debug output. The commands that follow run
                // against slot 0 in either case.
                if (m_arrPort[0].Open(m_settingData.m_strTrgCmdSndPort) == true)
                {
                    Debug.WriteLine("open OK");
                }
                else
                {
                    Debug.WriteLine("open NG");
                }
                // A 100 ms pause after opening, before the first command is sent.
                Thread.Sleep(100);

                // stop all command send
                if (m_settingData.m_arrPortBattDat[0].bUsePort == true)
                {
                    // Stop all is sent only if slot 0 is marked as used. Its result codes are only
                    // logged here, because fncStopAllSetting has already shown a box for each
                    // non-zero code.
                    short sErr = fncStopAllSetting(0, true);
                    switch (sErr)
                    {
                        case 1:
                            {
                                string csErrMes = m_settingData.m_arrPortBattDat[0].strPortLabel +
                                            "のstop allコマンドの応答が“ＮＧ”です。";
                                Debug.WriteLine("portBatteryToolStripMenuItem_Click : " + csErrMes);
                            }
                            break;

                        case 2:
                            {
                                string csErrMes = m_settingData.m_arrPortBattDat[0].strPortLabel +
                                            "のstop allコマンドでタイムアウトが発生しました。\n" +
                                            "センサーの電源が入っているか確認してください。";
                                Debug.WriteLine("portBatteryToolStripMenuItem_Click : " + csErrMes);
                            }
                            break;

                        default:
                            {
                                string csErrMes = m_settingData.m_arrPortBattDat[0].strPortLabel +
                                            "のstop allコマンドで異常が発生しました。\n" +
                                            "処理を中断します。";
                                Debug.WriteLine("portBatteryToolStripMenuItem_Click : " + csErrMes);
                            }
                            break;
                    }
                    Debug.WriteLine("portBatteryToolStripMenuItem_Click(trg) : " + "stop all command : port[0]");
                }

                // fncTimeSetting returns true on failure. The saved settings then stay as they
                // are, but the run buttons are not enabled and no layout is done.
                if (fncTimeSetting(0) == true)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

                switch (m_iCmdMode)
                {
                    case 1: // seneb
                        m_arrGraphSene[0].SetLabel(m_settingData.m_strTrgCmdLabel);
                        break;
                    case 2: // senb
                        m_arrGraph[0].SetLabel(m_settingData.m_strTrgCmdLabel);
                        break;
                }
            }
            else
            {
                // port change check
                for (int ii = 0; ii < 7; ii++)
                {
                    // Every open port is closed first, so a COM name changed in the dialog takes
                    // effect when the port is reopened. Each used slot is then opened on its
                    // configured name, with a 20 ms pause after each close and each successful
                    // open.
                    if (m_arrPort[ii].IsOpen == true)
                    {
                        Debug.WriteLine("port [" + ii + "] close");
                        if (m_arrPort[ii].Close() == true)
                        {
                            Debug.WriteLine("port [" + ii + "] close NG!!");
                            continue;
                        }
            
                        Thread.Sleep(20);
                    }

                    if ((m_settingData.m_arrPortBattDat[ii].bUsePort == true) &&
                        (m_arrPort[ii].IsOpen == false))
                    {
                        Debug.WriteLine("port[" + ii + "] open");
                        if (m_arrPort[ii].Open(m_settingData.m_arrPortBattDat[ii].strPortNo) == true)
                        {
                            Thread.Sleep(20);
                        }
                        else
                        {
                            // A failed open shows this box for that slot, and the loop goes on
                            // with the next slot.
                            MessageBox.Show("指定されたＣＯＭポートに接続出来ません。\n" +
                                            "ＣＯＭポートが正しく設定されているか確認してください",
                                            "error",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                            Debug.WriteLine("port [" + ii + "] open NG!!");
                        }
                    }
                }

                // port open check
                for (int ii = 0; ii < 7; ii++)
                {
                    // Each used slot is set up in this order: stop all, sniff off plus the
                    // optional sniff level, memory mode, then the clock. A stop all or sniff
                    // failure is only logged and setup continues. A memory mode or time failure
                    // ends the handler before run and record are enabled.
                    if (m_settingData.m_arrPortBattDat[ii].bUsePort == true)
                    {
                        if (fncStopAllSetting(ii, true) != 0)
                        {
                            Debug.WriteLine("portBatteryToolStripMenuItem_Click : stop all command error!!: port[" + ii + "]");
                        }

                        if (fncSniffCheckAndSetting(ii) == true)
                        {
                            Debug.WriteLine("portBatteryToolStripMenuItem_Click : sniff command error!!: port[" + ii + "]");
                        }

                        if (fncMemModeCheckAndSetting(ii) == true)
                        {
                            Debug.WriteLine("portBatteryToolStripMenuItem_Click : mem mode command ERROR!");
                            this.Cursor = Cursors.Default;
                            return;
                        }

                        if (fncTimeSetting(ii) == true)
                        {
                            Debug.WriteLine("portBatteryToolStripMenuItem_Click : sett command ERROR!");
                            this.Cursor = Cursors.Default;
                            return;
                        }

                        // Each used slot's graph in the active family gets the port label from the
                        // settings.
                        switch (m_iCmdMode)
                        {
                            case 1: // seneb
                                m_arrGraphSene[ii].SetLabel(m_settingData.m_arrPortBattDat[ii].strPortLabel);
                                break;
                            case 2: // senb
                                m_arrGraph[ii].SetLabel(m_settingData.m_arrPortBattDat[ii].strPortLabel);
                                break;
                        }
                    }
                }
            }

            // Run and record become available only once setup has reached this point. Stop stays
            // disabled until a run starts.
            button_run.Enabled = true;
            button_memoryRun.Enabled = true;
            button_stop.Enabled = false;
            switch (m_iCmdMode)
            {
                case 1: // seneb
                    ArrangeGraphSeneb();
                    break;
                case 2: // senb
                    ArrangeGraph();
                    break;
            }
            this.ResumeLayout(false);
            Invalidate(true);

            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// メニュー：設定-サンプリング設定
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントの内容</param>
        private void samplingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only settings change here. The saved sampling time, average count and draw interval
            // are read by the next run. Nothing is sent to the sensors.
            this.Cursor = Cursors.WaitCursor;

            m_settingData.m_flgRunning = m_flgRunning;
            DlgSampling dlgSampling = new DlgSampling();
            dlgSampling.setData(ref m_settingData);
            if (dlgSampling.ShowDialog() == DialogResult.Cancel)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            //全設定情報を書き込む
            m_settingData.writeAllSettingData();

            Invalidate(true);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// メモリ読み出しダイアログ
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントの内容</param>
        private void memoryReadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int ii;
            String splitData = null;
            bool flgMemSave = false;

            // The first ShowDialog runs with m_iInitType 0 and an empty area list. After memlr has
            // been sent below, the same dialog object is shown again, this time with the area
            // texts filled in.
            dlgMemDisp dlgMemDisp = new dlgMemDisp();
            m_settingData.m_iInitType = 0;
            // 99 means no slot has been chosen yet. The memory draw timer ignores its ticks while
            // this value is set.
            m_iPort = 99;
            dlgMemDisp.setData(ref m_settingData);
            if (dlgMemDisp.ShowDialog() == DialogResult.Cancel)
            {
                this.Cursor = Cursors.Default;
                return;
            }

            //全設定情報を書き込む
            while (true)
            {
                // Each pass saves the settings, asks the chosen port for its area list and shows
                // the dialog again. The loop ends when the dialog leaves m_iInitType above 1 and
                // not 3, or when no slot matches the port name. Types 0, 1 and 3 therefore go
                // round again.
                this.Cursor = Cursors.WaitCursor;

                m_settingData.m_flgChangePort = false;

                // 設定情報を書き込む
                m_settingData.writeAllSettingData();
                // 受信データクリア
                m_receiveMemlrCmd.memlr_data1 = "";
                m_receiveMemlrCmd.memlr_data2 = "";
                m_receiveMemlrCmd.memlr_data3 = "";
                m_receiveMemlrCmd.memlr_data4 = "";
                m_receiveMemlrCmd.memlr_data5 = "";
                m_receiveMemlrCmd.memlr_data6 = "";
                m_receiveMemlrCmd.memlr_data7 = "";

                // ﾎﾟｰﾄの検索を行い、ｵｰﾌﾟﾝしてないﾎﾟｰﾄにつなぐ
                m_iPort = 99;
                // The slot is found by comparing each stream's port name with m_strMemCmdPort. The
                // first match wins, and the used-port flags are not consulted.
                for (ii = 0; ii < 7; ii++)
                {
                    // 検索中のポートが有効で、処理対象ポートと一致した時
                    if (m_arrPort[ii].m_Port.PortName.Equals(m_settingData.m_strMemCmdPort) == true)
                    {
                        m_iPort = ii;            // 一致したポートを保管
                        break;
                    }
                }
                // With no match, m_iPort stays 99 and control jumps to the message after the loop.
                if (m_iPort == 99)
                {
                    break;
                }

                // A closed port is opened here and given 500 ms. The buffer clear that follows
                // drops anything the port sent while starting up.
                if (m_arrPort[m_iPort].IsOpen == false)
                {
                    if (m_arrPort[m_iPort].Open(m_settingData.m_strMemCmdPort) == true)
                    {
                        Debug.WriteLine("mem open OK");
                    }
                    else
                    {
                        Debug.WriteLine("mem open NG");
                    }

                    Thread.Sleep(500);     //起動ｺﾏﾝﾄﾞ応答ﾒｯｾｰｼﾞが表示されるまで待つ
                }
                m_arrPort[m_iPort].ClearRxBuff();

                // memlr is sent with the stream in command mode. An NG reply (1) only warns and
                // carries on with whatever reply was parsed. A timeout or an error returns from
                // the handler with the run buttons unchanged.
                switch (m_iCmdMode)
                {
                    case 1: // seneb
                        m_arrPort[m_iPort].SetCmdResp(m_arrSeneCmd[m_iPort]);
                        m_arrPort[m_iPort].SetCmdMode(true);
                        Debug.WriteLine("memlr command send for seneb");
                        m_arrSeneCmd[m_iPort].SetMemlrCmd(false);
                        Thread.Sleep(100);
                        m_arrSeneCmd[m_iPort].m_CmdStream.WriteCmd(false, "memlr");
                        switch (m_arrSeneCmd[m_iPort].GetRetCmd())
                        {
                            case 0:         // プログラムの異常以外なし
                                break;
                            case 1:
                                {
                                    String csErrMes = m_settingData.m_arrPortBattDat[m_iPort].strPortLabel +
                                        "のメモリリスト取得コマンドの応答が“ＮＧ”です。";
                                    System.Windows.Forms.MessageBox.Show(csErrMes,
                                        "コマンド応答判定",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                                }
                                break;

                            case 2:
                                {
                                    String csErrMes = m_settingData.m_arrPortBattDat[m_iPort].strPortLabel +
                                        "のメモリリスト取得コマンドの設定でタイムアウトが発生しました。\n" +
                                        "センサーがメモリコマンドに対応しているか、または電源が入っているか確認してください。";
                                    System.Windows.Forms.MessageBox.Show(csErrMes,
                                        "コマンド応答判定",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                                    this.Cursor = Cursors.Default;
                                }
                                return;

                            default:
                                {
                                    String csErrMes = m_settingData.m_arrPortBattDat[m_iPort].strPortLabel +
                                        "のメモリリスト取得コマンドの設定で異常が発生しました。\n" +
                                        "処理を中断します。";
                                    System.Windows.Forms.MessageBox.Show(csErrMes,
                                        "コマンド応答判定",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                                    Cursor = Cursors.Default;
                                }
                                return;
                        }
                        // After the reply, getRspMemlrDat copies the parsed area texts into
                        // m_receiveMemlrCmd, and the graph label switches to the memory label.
                        Thread.Sleep(100);
                        m_arrPort[m_iPort].SetCmdResp(m_arrSeneCmd[m_iPort]);
                        m_arrSeneCmd[m_iPort].getRspMemlrDat(ref m_receiveMemlrCmd);
                        m_arrGraphSene[m_iPort].SetLabel(m_settingData.m_strMemCmdLabel);
                        break;
                    case 2: // senb
                        // The same memlr sequence for senb, using the senb parser of the matched
                        // slot.
                        m_arrPort[m_iPort].SetCmdResp(m_arrSenbCmd[m_iPort]);
                        m_arrPort[m_iPort].SetCmdMode(true);
                        Debug.WriteLine("memlr command send for senb");
                        m_arrSenbCmd[m_iPort].SetMemlrCmd(false);
                        Thread.Sleep(100);
                        m_arrSenbCmd[m_iPort].m_CmdStream.WriteCmd(false, "memlr");
                        switch (m_arrSenbCmd[m_iPort].GetRetCmd())
                        {
                            case 0:         // プログラムの異常以外なし
                                break;
                            case 1:
                                {
                                    String csErrMes = m_settingData.m_arrPortBattDat[m_iPort].strPortLabel +
                                        "のメモリリスト取得コマンドの応答が“ＮＧ”です。";
                                    System.Windows.Forms.MessageBox.Show(csErrMes,
                                        "コマンド応答判定",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                                }
                                break;

                            case 2:
                                {
                                    String csErrMes = m_settingData.m_arrPortBattDat[m_iPort].strPortLabel +
                                        "のメモリリスト取得コマンドの設定でタイムアウトが発生しました。\n" +
                                        "センサーがメモリコマンドに対応しているか、または電源が入っているか確認してください。";
                                    System.Windows.Forms.MessageBox.Show(csErrMes,
                                        "コマンド応答判定",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                                    this.Cursor = Cursors.Default;
                                }
                                return;

                            default:
                                {
                                    String csErrMes = m_settingData.m_arrPortBattDat[m_iPort].strPortLabel +
                                        "のメモリリスト取得コマンドの設定で異常が発生しました。\n" +
                                        "処理を中断します。";
                                    System.Windows.Forms.MessageBox.Show(csErrMes,
                                        "コマンド応答判定",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                                    Cursor = Cursors.Default;
                                }
                                return;
                        }
                        // Copies the senb reply's area texts and relabels the senb graph, as in
                        // the seneb branch.
                        Thread.Sleep(100);
                        m_arrPort[m_iPort].SetCmdResp(m_arrSenbCmd[m_iPort]);
                        m_arrSenbCmd[m_iPort].getRspMemlrDat(ref m_receiveMemlrCmd);
                        m_arrGraph[m_iPort].SetLabel(m_settingData.m_strMemCmdLabel);
                        break;
                }
                // The dialog now lists the areas. Cancel resets m_iMemDataNo to 0 and calls
                // button_stop_Click, which stops and closes the CSV files. Yes requests saving the
                // replay to CSV. Any other result replays without saving.
                dlgMemDisp.setMemlrData(m_receiveMemlrCmd);
                DialogResult dlgResult = dlgMemDisp.ShowDialog();
                if (dlgResult == DialogResult.Cancel)
                {
                    button_run.Enabled = true;
                    button_memoryRun.Enabled = true;
                    button_stop.Enabled = false;
                    m_settingData.m_iMemDataNo = 0;
                    button_stop_Click(sender, e);
                    this.Cursor = Cursors.Default;
                    return;
                }
                else if (dlgResult == DialogResult.Yes)
                {
                    flgMemSave = true;
                }

                // Type 3 erases the sensor memory and then loops back to list the areas again. The
                // port must already be open for this. seneb sends the raw memers text, and senb
                // uses DelMemData.
                if(m_settingData.m_iInitType == 3)
                {
                    // ポート開閉チェック
                    if (m_arrPort[m_iPort].IsOpen == false)
                    {
                        MessageBox.Show("ＣＯＭポートがオープンされていません。\n対象のＣＯＭポートをオープンしてから行ってください。",
                            "Worning",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    }
                    else
                    {
                        m_arrPort[m_iPort].ClearRxBuff();
                        switch (m_iCmdMode)
                        {
                            case 1: // seneb
                                m_arrPort[m_iPort].SetCmdResp(m_arrSeneCmd[m_iPort]);
                                m_arrPort[m_iPort].SetCmdMode(true);
                                Debug.WriteLine("memers command send for seneb");
                                m_arrSeneCmd[m_iPort].SetMemersCmd(false);
                                Thread.Sleep(100);
                                m_arrSeneCmd[m_iPort].m_CmdStream.WriteCmd(false, "memers");
                                switch (m_arrSeneCmd[m_iPort].GetRetCmd())
                                {
                                    case 0:         // プログラムの異常以外なし
                                        break;
                                    case 1:
                                        {
                                            String csErrMes = m_settingData.m_arrPortBattDat[m_iPort].strPortLabel +
                                                "のメモリクリアコマンドの応答が“ＮＧ”です。";
                                            System.Windows.Forms.MessageBox.Show(csErrMes,
                                                "コマンド応答判定",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);
                                        }
                                        break;

                                    case 2:
                                        {
                                            String csErrMes = m_settingData.m_arrPortBattDat[m_iPort].strPortLabel +
                                                "のメモリクリアコマンドの設定でタイムアウトが発生しました。\n" +
                                                "センサーの電源が入っているか確認してください。";
                                            System.Windows.Forms.MessageBox.Show(csErrMes,
                                                "コマンド応答判定",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);
                                            this.Cursor = Cursors.Default;
                                        }
                                        return;

                                    default:
                                        {
                                            String csErrMes = m_settingData.m_arrPortBattDat[m_iPort].strPortLabel +
                                                "のメモリクリアコマンドの設定で異常が発生しました。\n" +
                                                "処理を中断します。";
                                            System.Windows.Forms.MessageBox.Show(csErrMes,
                                                "コマンド応答判定",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);
                                            Cursor = Cursors.Default;
                                        }
                                        return;
                                }
                                Thread.Sleep(100);
                                break;

                            case 2: // senb
                                m_arrPort[m_iPort].SetCmdResp(m_arrSenbCmd[m_iPort]);
                                m_arrPort[m_iPort].SetCmdMode(true);
                                Debug.WriteLine("memers command send for senb");
                                m_arrSenbCmd[m_iPort].SetMemersCmd(false);
                                Thread.Sleep(100);
                                m_arrSenbCmd[m_iPort].DelMemData(false);
                                switch (m_arrSenbCmd[m_iPort].GetRetCmd())
                                {
                                    case 0:         // プログラムの異常以外なし
                                        break;
                                    case 1:
                                        {
                                            String csErrMes = m_settingData.m_arrPortBattDat[m_iPort].strPortLabel +
                                                "のメモリクリアコマンドの応答が“ＮＧ”です。";
                                            System.Windows.Forms.MessageBox.Show(csErrMes,
                                                "コマンド応答判定",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);
                                        }
                                        break;

                                    case 2:
                                        {
                                            String csErrMes = m_settingData.m_arrPortBattDat[m_iPort].strPortLabel +
                                                "のメモリクリアコマンドの設定でタイムアウトが発生しました。\n" +
                                                "センサーの電源が入っているか確認してください。";
                                            System.Windows.Forms.MessageBox.Show(csErrMes,
                                                "コマンド応答判定",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);
                                            this.Cursor = Cursors.Default;
                                        }
                                        return;

                                    default:
                                        {
                                            String csErrMes = m_settingData.m_arrPortBattDat[m_iPort].strPortLabel +
                                                "のメモリクリアコマンドの設定で異常が発生しました。\n" +
                                                "処理を中断します。";
                                            System.Windows.Forms.MessageBox.Show(csErrMes,
                                                "コマンド応答判定",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning);
                                            Cursor = Cursors.Default;
                                        }
                                        return;
                                }
                                Thread.Sleep(100);
                                break;
                        }
                    }
                }

                // Ends the loop for types 2 and above, except 3.
                if ((m_settingData.m_iInitType > 1) && (m_settingData.m_iInitType != 3))
                {
                    break;
                }
            }
            // Reached when the loop ended because no stream uses the chosen memory port name.
            if (m_iPort == 99)
            {
                String csErrMes = m_settingData.m_strMemCmdPort +
                    "で指定したポートは未使用です。直前にメモリ記録実行されたポート番号を指定して下さい。";
                System.Windows.Forms.MessageBox.Show(csErrMes,
                    "コマンド応答判定",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                this.Cursor = Cursors.Default;
                return;
            }


            // From here the handler is committed to a replay. Only stop remains enabled.
            button_run.Enabled = false;
            button_memoryRun.Enabled = false;
            button_stop.Enabled = true;

            // Tells fncDrawSeneb to put the seneb graphs into memory display mode.
            m_flgMemDisp = true;

            String[] memData = new String[2];
            String[] splitCmd = new String[1];
            // m_iMemDataNo counts from 1: 1 selects memlr_data1 and 7 selects memlr_data7. Any
            // other value, 0 included, leaves splitData null, which the split below treats as
            // empty.
            switch (m_settingData.m_iMemDataNo - 1)
            {
                case 0:
                    splitData = m_receiveMemlrCmd.memlr_data1;
                    break;
                case 1:
                    splitData = m_receiveMemlrCmd.memlr_data2;
                    break;
                case 2:
                    splitData = m_receiveMemlrCmd.memlr_data3;
                    break;
                case 3:
                    splitData = m_receiveMemlrCmd.memlr_data4;
                    break;
                case 4:
                    splitData = m_receiveMemlrCmd.memlr_data5;
                    break;
                case 5:
                    splitData = m_receiveMemlrCmd.memlr_data6;
                    break;
                case 6:
                    splitData = m_receiveMemlrCmd.memlr_data7;
                    break;
            }
            // The entry is split on spaces. The first word names the command the data was recorded
            // with, and the matching mode is selected so the right parser and graphs are used.
            // An empty entry keeps the current mode, as an empty area does.
            splitCmd[0] = " ";
            memData = (splitData ?? "").Split(splitCmd, StringSplitOptions.RemoveEmptyEntries);
            if (memData.Length > 0 && memData[0].Trim().Equals("seneb") == true)
            {
                System.Diagnostics.Debug.WriteLine("memory seneb");
                senebToolStripMenuItem_Click(sender, e);
            }
            else if (memData.Length > 0 && memData[0].Trim().Equals("senb") == true)
            {
                System.Diagnostics.Debug.WriteLine("memory seneb");
                senbToolStripMenuItem_Click(sender, e);
            }

            switch (m_iCmdMode)
            {
                case 1: // seneb
                    ArrangeGraphSeneb();
                    break;
                case 2: // senb
                    ArrangeGraph();
                    break;
            }
            Invalidate(true);

            this.Cursor = Cursors.Default;

            // The replay starts only when an area was chosen, that is, when m_iMemDataNo is above
            // 0.
            if (m_settingData.m_iMemDataNo > 0)
            {
                if (m_iPort == 99)
                {
                    string csErrMes = m_settingData.m_iMemDataNo + "に対応するメモリデータのポートが存在しません。";

                    System.Windows.Forms.MessageBox.Show(csErrMes,
                        "コマンド応答判定",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // When saving was requested and the slot is marked as used, the memory CSV is
                    // reopened on the active parser. openCsvFile returns true on failure, and a
                    // failure aborts before any memr is sent.
                    if (flgMemSave == true)
                    {
                        // csvﾌｧｲﾙを新規等で開く
                        if (m_settingData.m_arrPortBattDat[m_iPort].bUsePort == true)
                        {
                            // ﾃﾝﾎﾟﾗﾘのﾌｧｲﾙ名が指定されてる場合
                            if (m_settingData.m_strMemCmdCsvFileName.Length <= 0)
                            {
                                System.Windows.Forms.MessageBox.Show("ＣＳＶファイル名が設定されていません。記録するＣＳＶファイル名を入力してください。",
                                "error!",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                                return;
                            }
                            switch (m_iCmdMode)
                            {
                                case 1: // seneb
                                    {
                                        SeneCmd seneCmd = m_arrSeneCmd[m_iPort];
                                        if (seneCmd.IsOpen() == true)
                                        {
                                            seneCmd.closeCsvFile();
                                        }

		                                if (m_arrSeneCmd[m_iPort].openCsvFile(m_settingData.m_strFolderName,
					                                    m_settingData.m_strMemCmdCsvFileName,
					                                    m_settingData.m_flgMemCmdOverWrite) == true)
                                        {
                		                    // ＯＫボタンをクリック
    		                                MessageBox.Show("書き込みファイルを確認して、再度実行してください。",
                                                "error!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                                            return;

                                        }
                                    }
                                    break;

                                case 2: // senb
                                    {
                                        SenbCmd senbCmd = m_arrSenbCmd[m_iPort];
                                        if (senbCmd.IsOpen() == true)
                                        {
                                            senbCmd.closeCsvFile();
                                        }

		                                if (m_arrSenbCmd[m_iPort].openCsvFile(m_settingData.m_strFolderName,
					                                    m_settingData.m_strMemCmdCsvFileName,
					                                    m_settingData.m_flgMemCmdOverWrite) == true)
                                        {
                		                    // ＯＫボタンをクリック
    		                                MessageBox.Show("書き込みファイルを確認して、再度実行してください。",
                                                "error!",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                                            return;
                                        }
                                    }
                                    break;
                            }
                        }
                    }


                    // Replay setup: m_tsMem is reset and m_flgMemDspStart is set, so the first
                    // tick that sees data computes the time offset again. The parser and buffer
                    // are cleared, there is a 500 ms wait, memr is primed for the chosen area, and
                    // after another 100 ms GetMemData is called.
                    switch (m_iCmdMode)
                    {
                        case 1: // seneb
                            m_tsMem = new TimeSpan(0);
                            m_flgMemDspStart = true;

                            m_arrSeneCmd[m_iPort].init();
                            m_arrPort[m_iPort].ClearRxBuff();

                            Thread.Sleep(500);      //メモリ読み出しの場合はﾎﾟｰﾄがｵｰﾌﾟﾝ後すぐﾒｯｾｰｼﾞを送信しないようにﾃﾞｨﾚｲをかける
                            m_arrPort[m_iPort].SetCmdResp(m_arrSeneCmd[m_iPort]);
                            m_arrPort[m_iPort].SetCmdMode(true);
                            Debug.WriteLine("memr command send for seneb");
                            m_arrSeneCmd[m_iPort].SetMemrCmd(false, m_settingData.m_iMemDataNo);

                            Thread.Sleep(100);      //応答ﾒｯｾｰｼﾞが表示されるまで待つ
                            m_arrSeneCmd[m_iPort].GetMemData(true, m_settingData.m_iMemDataNo);

            	            // 描画タイマー開始
                            timer_memoryDrawTiming.Interval = m_settingData.m_Sampling.iDrawInterval;
    	                    timer_memoryDrawTiming.Enabled = true;

                            // m_flgRunning is set so that width changes repaint and the settings
                            // dialogs see an active run. Stop clears it, together with
                            // m_flgMemDisp.
                            m_flgRunning = true;
                            break;

                        // The same replay setup for senb, using the senb parser of the matched
                        // slot.
                        case 2: // senb
                            m_tsMem = new TimeSpan(0);
                            m_flgMemDspStart = true;

                            m_arrSenbCmd[m_iPort].init();
                            m_arrPort[m_iPort].ClearRxBuff();

                            Thread.Sleep(500);      //メモリ読み出しの場合はﾎﾟｰﾄがｵｰﾌﾟﾝ後すぐﾒｯｾｰｼﾞを送信しないようにﾃﾞｨﾚｲをかける
                            m_arrPort[m_iPort].SetCmdResp(m_arrSenbCmd[m_iPort]);
                            m_arrPort[m_iPort].SetCmdMode(true);
                            Debug.WriteLine("memr command send for senb");
                            m_arrSenbCmd[m_iPort].SetMemrCmd(false, m_settingData.m_iMemDataNo);

                            Thread.Sleep(100);      //応答ﾒｯｾｰｼﾞが表示されるまで待つ
                            m_arrSenbCmd[m_iPort].GetMemData(true, m_settingData.m_iMemDataNo);

            	            // 描画タイマー開始
                            timer_memoryDrawTiming.Interval = m_settingData.m_Sampling.iDrawInterval;
    	                    timer_memoryDrawTiming.Enabled = true;

                            m_flgRunning = true;
                            break;
                    }

                }
            } 
        }
        #endregion

        #region ﾎﾞﾀﾝﾘｽﾅ
        /// <summary>
        /// ﾎﾞﾀﾝ：実行
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントの内容</param>
        private void button_run_Click(object sender, EventArgs e)
        {
            bool flgError = false;
            int ii;
            int startTimeMillSec = Convert.ToInt32(System.DateTime.Now.TimeOfDay.TotalMilliseconds);

            // The buttons switch to the running state first. On every failure return below, run
            // and record stay disabled and stop stays enabled, so stop is the way back to the idle
            // state. The range list stays disabled until stop as well.
            button_run.Enabled = false;
            button_memoryRun.Enabled = false;
            button_stop.Enabled = true;
            listBox_MaxRange.Enabled = false;
            使用コマンドToolStripMenuItem.Enabled = false;

            UInt32 calcTime;

            // トリガ設定
            if (m_settingData.m_flgTrgMode == true)
            {
                // A trigger can be armed only once. m_flgAfterTrg is cleared only by confirming
                // the port and battery dialog in trigger mode.
                if (m_flgAfterTrg == true)
                {
                    MessageBox.Show("トリガ設定する場合、トリガ情報を再度登録してください。",
                                    "トリガ実行は終了しました。",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                    button_run.Enabled = false;
                    button_memoryRun.Enabled = false;
                    button_stop.Enabled = true;
                    fncToolEnableCtrl();
                    使用コマンドToolStripMenuItem.Enabled = true; // ciontrolType
                    return;
                }

                // G sensor range設定
                switch (m_iCmdMode)
                {
                    case 1: // seneb
                        // Slot 0's parser is reset and the G range is sent. fncSendGsensor skips
                        // the command and returns false when the stored range is -1 (none).
                        this.m_arrSeneCmd[0].init();
                        if (fncSendGsensor(0) == true)
                        {
                            button_run.Enabled = false;
                            button_memoryRun.Enabled = false;
                            button_stop.Enabled = true;
                            fncToolEnableCtrl();
                            使用コマンドToolStripMenuItem.Enabled = true; // ciontrolType
                            return;
                        }
                        Thread.Sleep(100);

                        // The time format for CSV rows is passed to the parser before any data
                        // arrives.
                        m_arrSeneCmd[0].setWriteTimeFormat(m_settingData.m_bWriteTimeFormat);

                        break;

                    case 2: // senb
                        this.m_arrSenbCmd[0].init();
                        if (fncSendGsensor(0) == true)
                        {
                            button_run.Enabled = false;
                            button_memoryRun.Enabled = false;
                            button_stop.Enabled = true;
                            fncToolEnableCtrl();
                            使用コマンドToolStripMenuItem.Enabled = true; // ciontrolType
                            return;
                        }
                        Thread.Sleep(100);

                        m_arrSenbCmd[0].setWriteTimeFormat(m_settingData.m_bWriteTimeFormat);

                        break;
                }

                // The trigger time is encoded as HHMMSSmmm in a UInt32: now plus the configured
                // HH:MM:SS offset. For 13:45:07.250 the steps give 1300, then 134500, then
                // 134507000, and finally 134507250. The addition can pass midnight, and only the
                // time of day is encoded.
                DateTime dt = DateTime.Now;
                dt = dt.AddHours(m_settingData.m_iTrgTimeHH);
                dt = dt.AddMinutes(m_settingData.m_iTrgTimeMM);
                dt = dt.AddSeconds(m_settingData.m_iTrgTimeSS);
                UInt32 uiHH = (UInt32)dt.Hour * 100;
                UInt32 uiMM = ((UInt32)dt.Minute + uiHH) * 100;
                UInt32 uiSS = ((UInt32)dt.Second + uiMM) * 1000;
                UInt32 uiMS = ((UInt32)dt.Millisecond) + uiSS;

                // fncSendTxtrg returns true on failure and has already shown the detailed warning.
                if (fncSendTxtrg(uiMS) == true)
                {
                    MessageBox.Show("トリガコマンドの発行に失敗しました。\n最初からやり直してください。",
                                    "トリガ登録失敗",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    button_run.Enabled = false;
                    button_memoryRun.Enabled = false;
                    button_stop.Enabled = true;
                    fncToolEnableCtrl();
                    使用コマンドToolStripMenuItem.Enabled = true; // ciontrolType
                    return;
                }

                switch (m_iCmdMode)
                {
                    case 1: // seneb
                        // Slot 0 is told to start sampling with bAbsolute false and a time of
                        // 10000, a start relative to the command. Normal runs use an absolute
                        // HHMMSSmmm time instead.
                        if (fncSendSeneb(0, 10000, false) == true)
                        {
                            MessageBox.Show("トリガ起動時のセンサーデータ取得コマンドが失敗しました。",
                                            "トリガ起動失敗",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                            button_run.Enabled = false;
                            button_memoryRun.Enabled = false;
                            button_stop.Enabled = true;
                            fncToolEnableCtrl();
                            使用コマンドToolStripMenuItem.Enabled = true; // ciontrolType
                            return;
                        }
                        break;

                    case 2: // senb
                        if (fncSendSenb(0, 10000, false) == true)
                        {
                            MessageBox.Show("トリガ起動時のセンサーデータ取得コマンドが失敗しました。",
                                            "トリガ起動失敗",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                            button_run.Enabled = false;
                            button_memoryRun.Enabled = false;
                            button_stop.Enabled = true;
                            fncToolEnableCtrl();
                            使用コマンドToolStripMenuItem.Enabled = true; // ciontrolType
                            return;
                        }
                        break;
                }

                Thread.Sleep(10);

                // トリガ受信用ポートをオープン
                if (m_arrPort[0].IsOpen == true)
                {
                    // Slot 0 is then switched from the send port to m_strTrgCmdRcvPort, with 100
                    // ms pauses before and after the reopen. A failed open is only logged.
                    m_arrPort[0].Close();
                }
                Thread.Sleep(100);

                // port open
                if (m_arrPort[0].Open(m_settingData.m_strTrgCmdRcvPort) == true)
                {
                    Debug.WriteLine("trg receive open OK");
                }
                else
                {
                    Debug.WriteLine("trg receive open NG");
                }
                Thread.Sleep(100);

                switch (m_iCmdMode)
                {
                    // Only the Set call is made on the reopened port, not the Send call that
                    // fncSendSeneb makes, so the parser is primed with the same run parameters as
                    // the command just sent.
                    case 1: // seneb
                        this.m_arrSeneCmd[0].SetSeneCmd(false,             //絶対時間で送信
                                            10000,                                      //起動時間10秒
                                            m_settingData.m_Sampling.iSamplingTime,                    //各センサーのサンプリング時間指定
                                            m_settingData.m_Sampling.iAverageCount,                    //平均化回数
                                            0);                                         //起動時間を取得しない
                        break;

                    case 2: // senb
                        this.m_arrSenbCmd[0].SetSenbCmd(false,             //絶対時間で送信
                                            10000,                                      //起動時間10秒
                                            m_settingData.m_Sampling.iSamplingTime,                    //各センサーのサンプリング時間指定
                                            m_settingData.m_Sampling.iAverageCount,                    //平均化回数
                                            0);                                         //起動時間を取得しない
                        break;
                }

                // 描画タイマー開始
                timer_drawTrgTiming.Interval = m_settingData.m_Sampling.iDrawInterval;
                // Trigger runs draw slot 0 only, through timer_drawTrgTiming. No battery timer is
                // started in this branch.
                timer_drawTrgTiming.Enabled = true;

                // 次回はトリガスタート後の引数を設定する
                m_flgAfterTrg = true;

            }
            else
            {
                Thread.Sleep(10);

                // First pass over the used slots: clear the buffer, send the G range, then read
                // the battery level into the graph. The break inside the switch leaves only the
                // switch, and the flgError check after it leaves the loop at the first failing
                // slot.
                for (ii = 0; ii < 7; ii++)
                {
                    if (m_settingData.m_arrPortBattDat[ii].bUsePort == true)
                    {
                        m_arrPort[ii].ClearRxBuff();

                        // G sensor range設定
                        switch (m_iCmdMode)
                        {
                            case 1: // seneb
                                m_arrSeneCmd[ii].init();
                                if (fncSendGsensor(ii) == true)
                                {
                                    flgError = true;
                                    break;
                                }
                                Thread.Sleep(100);

                                m_arrSeneCmd[ii].init();
                                // バッテリー残量取得
                                m_arrPort[ii].SetCmdResp(m_arrSeneCmd[ii]);
                                // The battery level is read with the parser bound to the stream.
                                // The graph gets both the number and the matching image from
                                // GetBattImage.
                                float fBattSene = m_arrSeneCmd[ii].getBattDat();
                                m_arrGraphSene[ii].SetBatt(fBattSene, GetBattImage(fBattSene));
                                
                                m_arrSeneCmd[ii].setWriteTimeFormat(m_settingData.m_bWriteTimeFormat);
                                break;

                            case 2: // senb
                                m_arrSenbCmd[ii].init();
                                if (fncSendGsensor(ii) == true)
                                {
                                    flgError = true;
                                    break;
                                }
                                Thread.Sleep(100);

                                m_arrSenbCmd[ii].init();
                                // バッテリー残量取得
                                m_arrPort[ii].SetCmdResp(m_arrSenbCmd[ii]);
                                float fBattSenb = m_arrSenbCmd[ii].getBattDat();
                                m_arrGraph[ii].SetBatt(fBattSenb, GetBattImage(fBattSenb));

                                m_arrSenbCmd[ii].setWriteTimeFormat(m_settingData.m_bWriteTimeFormat);
                                break;
                        }
                        if (flgError == true)
                        {
                            break;
                        }
                    }
                }
                if (flgError == true)
                {
                    button_run.Enabled = false;
                    button_memoryRun.Enabled = false;
                    button_stop.Enabled = true;
                    fncToolEnableCtrl();
                    使用コマンドToolStripMenuItem.Enabled = true; // ciontrolType
                    return;
                }

                // All used sensors get the same absolute start time, now plus iStartTimeMargin
                // seconds, so they begin together after every command has gone out. For example,
                // 23:59:58.100 with a 5 s margin becomes 00:00:03.100 and is encoded as 3100.
                DateTime dt = DateTime.Now;
                dt = dt.AddSeconds(m_settingData.m_Sampling.iStartTimeMargin);
                UInt32 uiHH = (UInt32)dt.Hour * 100;
                UInt32 uiMM = ((UInt32)dt.Minute + uiHH) * 100;
                UInt32 uiSS = ((UInt32)dt.Second + uiMM) * 1000;
                calcTime = ((UInt32)dt.Millisecond) + uiSS;

                // commandを送信
                for (ii = 0; ii < 7; ii++)
                {
                    // Second pass: each used slot's parser is reset, bound and sent the start
                    // command. The first failure stops the loop, and slots that were already
                    // started are not stopped here.
                    if (m_settingData.m_arrPortBattDat[ii].bUsePort == true)
                    {
                        m_arrPort[ii].ClearRxBuff();

                        switch (m_iCmdMode)
                        {
                            case 1: // seneb
                                m_arrSeneCmd[ii].init();
                                m_arrPort[ii].SetCmdResp(m_arrSeneCmd[ii]);

                                if (fncSendSeneb(ii, calcTime, true) == true)
                                {
                                    flgError = true;
                                    break;
                                }
                                break;

                            case 2: // senb
                                m_arrSenbCmd[ii].init();
                                m_arrPort[ii].SetCmdResp(m_arrSenbCmd[ii]);

                                if (fncSendSenb(ii, calcTime, true) == true)
                                {
                                    flgError = true;
                                    break;
                                }
                                break;
                        }
                        if (flgError == true)
                        {
                            break;
                        }
                    }
                }    
                if (flgError == true)
                {
                    // ii holds the index of the failing slot, because the loop was left with
                    // break.
                    Debug.WriteLine("send senb command error! : [" + ii + "]");
                    button_run.Enabled = false;
                    button_memoryRun.Enabled = false;
                    button_stop.Enabled = true;
                    fncToolEnableCtrl();
                    使用コマンドToolStripMenuItem.Enabled = true; // ciontrolType
                    return ;
                }
                Thread.Sleep(10);

                // With battery checking on, one batt request goes out at once and then one every
                // 180000 ms (3 min). This replaces the designer interval of 30000 ms.
                if (m_settingData.m_bBatteryCheck == true)
                {
                    timer_BatteryCheckTmg_Tick(sender, e);
                    timer_BatteryCheckTmg.Interval = 180000;
                    timer_BatteryCheckTmg.Enabled = true;
                }
                else
                {
                    timer_BatteryCheckTmg.Enabled = false;
                }

                switch (m_iCmdMode)
                {
                    case 1: // seneb
                        // The draw timer runs at the configured interval, and the graph layout is
                        // redone for the used slots.
                        timer_drawTimingSene.Interval = m_settingData.m_Sampling.iDrawInterval;
                        timer_drawTimingSene.Enabled = true;
                        ArrangeGraphSeneb();
                        break;

                    case 2: // senb
                        timer_drawTiming.Interval = m_settingData.m_Sampling.iDrawInterval;
                        timer_drawTiming.Enabled = true;
                        ArrangeGraph();
                        break;
                }
            }
            // fncToolEnableCtrl sets the display panels for the active mode. m_flgRunning then
            // marks the run for stop, for close-all and for the settings dialogs.
            fncToolEnableCtrl();
            Invalidate(true);
            m_flgRunning = true;
        }

        /// <summary>
        /// ボタン：記録実行
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントの内容</param>
        private void button_memoryRun_Click(object sender, EventArgs e)
        {
            int ii;
            dataPortBattery portBattery;

            // Recording opens the CSV files first and then calls button_run_Click. openCsvFile
            // returns true on failure, and any failure returns before a run starts.
            if (m_settingData.m_flgTrgMode == true)
            {
                // In trigger mode, slot 0's trigger CSV is opened only when m_flgTrgCmdOverWrite
                // is set.
                if (m_settingData.m_flgTrgCmdOverWrite == true)
                {
                    // csvﾌｧｲﾙを新規等で開く
                    if (m_settingData.m_strTrgCmdCsvFileName.Length <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show("ＣＳＶファイル名が設定されていません。記録するＣＳＶファイル名を入力してください。",
                        "error!",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                        return;
                    }

                    switch (m_iCmdMode)
                    {
                        case 1: // seneb
                            {
                                SeneCmd seneCmd = m_arrSeneCmd[0];
                                if (seneCmd.IsOpen() == true)
                                {
                                    seneCmd.closeCsvFile();
                                }
                                Thread.Sleep(10);

                                // openCsvFile returns true on failure. The user is told to check
                                // the file, and the run does not start.
                                if (m_arrSeneCmd[0].openCsvFile(m_settingData.m_strFolderName,
                                                    m_settingData.m_strTrgCmdCsvFileName,
                                                    m_settingData.m_flgTrgCmdOverWrite) == true)
                                {
                                    // ＯＫボタンをクリック
                                    MessageBox.Show("書き込みファイルを確認して、再度実行してください。",
                                        "error!",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            break;

                        case 2: // senb
                            {
                                // Any CSV still open on slot 0 is closed and, after 10 ms, opened
                                // again with the trigger file name.
                                SenbCmd senbCmd = m_arrSenbCmd[0];
                                if (senbCmd.IsOpen() == true)
                                {
                                    senbCmd.closeCsvFile();
                                }
                                Thread.Sleep(10);

                                if (m_arrSenbCmd[0].openCsvFile(m_settingData.m_strFolderName,
                                                    m_settingData.m_strTrgCmdCsvFileName,
                                                    m_settingData.m_flgTrgCmdOverWrite) == true)
                                {
                                    // ＯＫボタンをクリック
                                    MessageBox.Show("書き込みファイルを確認して、再度実行してください。",
                                        "error!",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            break;                       
                    }          
                }
            }
            else
            {
                // Each used slot needs its own CSV name. The first empty name or failed open
                // returns, and files already opened for earlier slots stay open.
                for (ii = 0; ii < 7; ii++)
                {
                    portBattery = m_settingData.m_arrPortBattDat[ii];
                    if (portBattery.bUsePort == true)
                    {
                        if (portBattery.strCsvFileName.Length <= 0)
                        {
                            System.Windows.Forms.MessageBox.Show("ＣＳＶファイル名が設定されていません。記録するＣＳＶファイル名を入力してください。",
                            "error!",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                            return;
                        }

                        switch (m_iCmdMode)
                        {
                            case 1: // seneb
                                {
                                    SeneCmd seneCmd = m_arrSeneCmd[ii];
                                    if (seneCmd.IsOpen() == true)
                                    {
                                        seneCmd.closeCsvFile();
                                    }
                                    Thread.Sleep(10);

                                    if (m_arrSeneCmd[ii].openCsvFile(m_settingData.m_strFolderName,
                                                portBattery.strCsvFileName,
                                                portBattery.bOverWrite) == true)
                                    {
                                        // ＯＫボタンをクリック
                                        System.Windows.Forms.MessageBox.Show("書き込みファイルを確認して、再度実行してください。",
                                            "error!",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                                        return;
                                    }
                                }
                                break;

                            case 2: // senb
                                {
                                    // An open senb CSV is closed first, then opened again with the
                                    // slot's file name and overwrite flag.
                                    SenbCmd senbCmd = m_arrSenbCmd[ii];
                                    if (senbCmd.IsOpen() == true)
                                    {
                                        senbCmd.closeCsvFile();
                                    }
                                    Thread.Sleep(10);

                                    if (m_arrSenbCmd[ii].openCsvFile(m_settingData.m_strFolderName,
                                                portBattery.strCsvFileName,
                                                portBattery.bOverWrite) == true)
                                    {
                                        // ＯＫボタンをクリック
                                        System.Windows.Forms.MessageBox.Show("書き込みファイルを確認して、再度実行してください。",
                                            "error!",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                                        return;
                                    }
                                }
                                break;
                        }
                    }
                }
            }

            // The flag is set only once all files are open. The run itself, including every sensor
            // command, happens in button_run_Click.
            m_flgFileSave = true;

            button_run_Click(sender, e);
        }

        /// <summary>
        /// ボタン：停止
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントの内容</param>
        private void button_stop_Click(object sender, EventArgs e)
        {
            // Trigger mode stops slot 0 only. Otherwise every open port gets stop all and every
            // slot's CSV of the active parser is closed. In both cases the timers, flags and
            // buttons are then reset.
            this.Cursor = Cursors.WaitCursor;

            short sErr;

            if (m_settingData.m_flgTrgMode == true)
            {
                // Stop is disabled before slot 0's stop all is sent.
                button_stop.Enabled = false;
                if (m_arrPort[0].IsOpen == true)
                {
                    // stop-all
                    sErr = fncStopAllSetting(0, true);
                    // NG and error add a second warning about stopping before the trigger
                    // connection. Timeout is only logged here, beyond the box that
                    // fncStopAllSetting already shows.
                    switch (sErr)
                    {
                        case 0:
                            break;
                        case 1:
                            {
                                string csErrMes = m_settingData.m_arrPortBattDat[0].strPortLabel +
                                                    "のstop allコマンドの応答が“ＮＧ”です。";
                                
                                Debug.WriteLine("button_stop_Click : " + csErrMes);
                                System.Windows.Forms.MessageBox.Show(csErrMes,
                                    "コマンド応答判定",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                                System.Windows.Forms.MessageBox.Show("トリガ接続前に停止した場合、以降の接続に問題が発生します。\n一度アプリとセンサーを切断した後初めから再起動してください。");
                            }
                            break;

                        case 2:
                            {
                                string csErrMes = m_settingData.m_arrPortBattDat[0].strPortLabel +
                                                    "のstop allコマンドでタイムアウトが発生しました。\n" +
                                                    "センサーの電源が入っているか確認してください。";
                                Debug.WriteLine("button_stop_Click : " + csErrMes);
                            }
                            break;

                        default:
                            {
                                string csErrMes = m_settingData.m_arrPortBattDat[0].strPortLabel +
                                                    "のstop allコマンドで異常が発生しました。\n" +
                                                    "処理を中断します。";
                                Debug.WriteLine("button_stop_Click : " + csErrMes);
                                System.Windows.Forms.MessageBox.Show(csErrMes,
                                    "コマンド応答判定",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                                System.Windows.Forms.MessageBox.Show("トリガ接続前に停止した場合、以降の接続に問題が発生します。\n一度アプリとセンサーを切断した後初めから再起動してください。");
                            }
                            break;

                    }
                }

                // A 100 ms pause after stop all, before the CSV is closed.
                Thread.Sleep(100);

                switch (m_iCmdMode)
                {
                    case 1: // seneb
                        m_arrSeneCmd[0].closeCsvFile();
                        break;
                    case 2: // senb
                        m_arrSenbCmd[0].closeCsvFile();
                        break;
                }


                // トリガ受信用ﾎﾟｰﾄをｸﾛｰｽﾞ
                if (m_arrPort[0].IsOpen == true)
                {
                    Debug.WriteLine("button_stop_Click : close[0]");
                    m_arrPort[0].Close();
                }
            }
            else
            {
                for (int ii = 0; ii < 7; ii++)
                {
                    // In normal mode, stop all results are only logged. The ports stay open, so a
                    // new run can start without going through the port dialog.
                    if (m_arrPort[ii].IsOpen == true)
                    {
                        // stop-all
                        sErr = fncStopAllSetting(ii, true);
                        switch (sErr)
                        {
                            case 0:
                                break;
                            case 1:
                                {
                                    string csErrMes = m_settingData.m_arrPortBattDat[ii].strPortLabel +
                                                        "のstop allコマンドの応答が“ＮＧ”です。";
                                    Debug.WriteLine("button_stop_Click : " + csErrMes);
                                }
                                break;

                            case 2:
                                {
                                    string csErrMes = m_settingData.m_arrPortBattDat[ii].strPortLabel +
                                                        "のstop allコマンドでタイムアウトが発生しました。\n" +
                                                        "センサーの電源が入っているか確認してください。";
                                    Debug.WriteLine("button_stop_Click : " + csErrMes);
                                }
                                break;

                            default:
                                {
                                    string csErrMes = m_settingData.m_arrPortBattDat[ii].strPortLabel +
                                                        "のstop allコマンドで異常が発生しました。\n" +
                                                        "処理を中断します。";
                                    Debug.WriteLine("button_stop_Click : " + csErrMes);
                                }
                                break;
                        }
                    }
                    // The CSV of the active parser is closed for all seven slots, open or not.
                    switch (m_iCmdMode)
                    {
                        case 1: // seneb
                            m_arrSeneCmd[ii].closeCsvFile();
                            break;
                        case 2: // senb
                            m_arrSenbCmd[ii].closeCsvFile();
                            break;
                    }
                }
            }

            // The timers stop only after the sensors have been told to stop, so no draw or batt
            // tick happens after this point.
            timer_BatteryCheckTmg.Enabled = false;
            timer_drawTiming.Enabled = false;
            timer_drawTimingSene.Enabled = false;
            timer_drawTrgTiming.Enabled = false;
            timer_memoryDrawTiming.Enabled = false;

            m_flgRunning = false;

            m_flgMemDisp = false;

            button_run.Enabled = true;
            button_memoryRun.Enabled = true;
            button_stop.Enabled = false;
            fncToolEnableCtrl();

            // Re-enables the range list and the command menu, which button_run_Click disabled.
            listBox_MaxRange.Enabled = true;
            使用コマンドToolStripMenuItem.Enabled = true;

            this.Cursor = Cursors.Default;

            // Lays out the active family again, so the graphs show the final data without the run.
            switch (m_iCmdMode)
            {
                case 1: // seneb
                    ArrangeGraphSeneb();
                    break;
                case 2: // senb
                    ArrangeGraph();
                    break;
            }
            Invalidate(true);

            return;

        }

        /// <summary>
        /// センサーにsniffコマンドを設定する
        /// </summary>
        /// <param name="iCnt">ポート配列順号</param>
        /// <returns></returns>
        private bool fncSniffCheckAndSetting(int iCnt)
        {
            // Two phases. First sniff off is always sent and its reply is checked. Then, if the
            // slot's bSniff is set, there is a 3 s wait and the slot's sniff level is sent through
            // SetSniff. Returns true on any failure after a warning, and phase two is skipped when
            // phase one failed.
            int iRet = 0;
            bool bRet = false;

            Thread.Sleep(50);

            m_arrPort[iCnt].SetCmdMode(true);
            switch (m_iCmdMode)
            {
                case 1: // seneb
                    m_arrPort[iCnt].SetCmdResp(m_arrSeneCmd[iCnt]);
                    System.Diagnostics.Debug.WriteLine("fncSniffCheckAndSetting : sniff off command send for seneb");
                    Thread.Sleep(10);
                    // SetSniffCmd primes the parser for the sniff off reply before the raw text
                    // goes out through WriteCmd.
                    m_arrSeneCmd[iCnt].SetSniffCmd(false, true);
                    m_arrSeneCmd[iCnt].m_CmdStream.WriteCmd(false, "sniff off\r\n");
                    iRet = m_arrSeneCmd[iCnt].GetRetCmd();
                    break;

                case 2: // senb
                    m_arrPort[iCnt].SetCmdResp(m_arrSenbCmd[iCnt]);
                    System.Diagnostics.Debug.WriteLine("fncSniffCheckAndSetting : sniff off command send for senb");
                    Thread.Sleep(10);
                    m_arrSenbCmd[iCnt].SetSniffCmd(false, true);
                    m_arrSenbCmd[iCnt].m_CmdStream.WriteCmd(false, "sniff off\r\n");
                    iRet = m_arrSenbCmd[iCnt].GetRetCmd();
                    break;
            }

            switch (iRet)
            {
                case 0:         // プログラムの異常以外なし
                    break;
                case 1:
                    {
                        String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                            "の省電力offコマンドの応答が“ＮＧ”です。";
                        System.Windows.Forms.MessageBox.Show(csErrMes,
                            "コマンド応答判定",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        bRet =  true;
                    }
                    break;

                case 2:
                    {
                        String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                            "省電力モードoffの設定でタイムアウトが発生しました。\n"+
                                            "センサーの電源が入っているか確認してください。";
                        System.Windows.Forms.MessageBox.Show(csErrMes,
                            "コマンド応答判定",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        bRet =  true;
                    }
                    break;

                default:
                    {
                        String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                            "省電力モードoffの設定で異常が発生しました。\n" +
                                            "処理を中断します。";
                        System.Windows.Forms.MessageBox.Show(csErrMes,
                            "コマンド応答判定",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        bRet =  true;
                    }
                    break;
            }

            if (bRet == true)
            {
                return bRet;
            }

            // 省電力レベルを戻す
            if(m_settingData.m_arrPortBattDat[iCnt].bSniff == true)
            {
                // A 3 s pause between sniff off and setting the new level.
                Thread.Sleep(3000);     //3秒程度待つ

                m_arrPort[iCnt].SetCmdMode(true);
                switch (m_iCmdMode)
                {
                    case 1: // seneb
                        m_arrPort[iCnt].SetCmdResp(m_arrSeneCmd[iCnt]);
                        System.Diagnostics.Debug.WriteLine("sniff set command send");
                        m_arrSeneCmd[iCnt].SetSniffCmd(false, false);
                        m_arrSeneCmd[iCnt].SetSniff();
                        iRet = m_arrSeneCmd[iCnt].GetRetCmd();
                        break;

                    case 2: // senb
                        m_arrPort[iCnt].SetCmdResp(m_arrSenbCmd[iCnt]);
                        System.Diagnostics.Debug.WriteLine("sniff set command send");
                        m_arrSenbCmd[iCnt].SetSniffCmd(false, false);
                        m_arrSenbCmd[iCnt].SetSniff();
                        iRet = m_arrSenbCmd[iCnt].GetRetCmd();
                        break;
                }

                // The result of setting the level is judged with the same codes as phase one, each
                // with its own message text.
                switch (iRet)
                {
                    case 0:         // プログラムの異常以外なし
                        Thread.Sleep(10);
                        break;
                    case 1:
                        {
                            String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                "の省電力コマンドの応答が“ＮＧ”です。";
                            System.Windows.Forms.MessageBox.Show(csErrMes,
                                "コマンド応答判定",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            bRet = true;
                        }
                        break;

                    case 2:
                        {
                            String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                                "省電力モードの設定でタイムアウトが発生しました。\n" +
                                                "センサーの電源が入っているか確認してください。";
                            System.Windows.Forms.MessageBox.Show(csErrMes,
                                "コマンド応答判定",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            bRet = true;
                        }
                        break;

                    default:
                        {
                            String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                                "省電力モードの設定で異常が発生しました。\n" +
                                                "処理を中断します。";
                            System.Windows.Forms.MessageBox.Show(csErrMes,
                                "コマンド応答判定",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            bRet = true;
                        }
                        break;
                }
            }

            return bRet;
        }

        /// <summary>
        /// センサーにmemoryコマンドを設定する
        /// </summary>
        /// <param name="iCnt">ポート配列順号</param>
        /// <returns></returns>
        private bool fncMemModeCheckAndSetting(int iCnt)
        {
            int iRet = 0;
            bool bRet = false;

            // Does nothing and returns false unless m_flgMemModeUse is set. Otherwise it sends mem
            // level 2 when m_flgMemAndBtSend is set, 1 when only m_flgMemMode is set, and 0 when
            // memory mode is off.
            if (m_settingData.m_flgMemModeUse == true)
            {
                Thread.Sleep(50);

                switch (m_iCmdMode)
                {
                    case 1: // seneb
                        // The parser is reset and the stream buffer cleared before the mem
                        // command, so the reply is judged without leftovers from an earlier
                        // command.
                        m_arrSeneCmd[iCnt].init();

                        m_arrPort[iCnt].SetCmdMode(true);
                        m_arrPort[iCnt].ClearRxBuff();
                        m_arrPort[iCnt].SetCmdResp(m_arrSeneCmd[iCnt]);

                        if (m_settingData.m_flgMemMode == true)
                        {
                            if (m_settingData.m_flgMemAndBtSend == true)
                            {
                                Debug.WriteLine("fncMemModeCheckAndSetting : mem 2 command send for seneb");
                                m_arrSeneCmd[iCnt].SetMemCmd(false, 2);
                                m_arrSeneCmd[iCnt].SetMemMode(false, 2);
                            }
                            else
                            {
                                Debug.WriteLine("fncMemModeCheckAndSetting : mem 1 command send for seneb");
                                m_arrSeneCmd[iCnt].SetMemCmd(false, 1);
                                m_arrSeneCmd[iCnt].SetMemMode(false, 1);
                            }
                        }
                        else
                        {
                            Debug.WriteLine("fncMemModeCheckAndSetting : mem 0 command send for seneb");
                            m_arrSeneCmd[iCnt].SetMemCmd(false, 0);
                            m_arrSeneCmd[iCnt].SetMemMode(false, 0);
                        }

                        iRet = m_arrSeneCmd[iCnt].GetRetCmd();
                        break;

                    case 2: // senb
                        m_arrSenbCmd[iCnt].init();

                        m_arrPort[iCnt].SetCmdMode(true);
                        m_arrPort[iCnt].ClearRxBuff();
                        m_arrPort[iCnt].SetCmdResp(m_arrSenbCmd[iCnt]);

                        if (m_settingData.m_flgMemMode == true)
                        {
                            if (m_settingData.m_flgMemAndBtSend == true)
                            {
                                Debug.WriteLine("fncMemModeCheckAndSetting : mem 2 command send for senb");
                                m_arrSenbCmd[iCnt].SetMemCmd(false, 2);
                                m_arrSenbCmd[iCnt].SetMemMode(false, 2);
                            }
                            else
                            {
                                Debug.WriteLine("fncMemModeCheckAndSetting : mem 1 command send for senb");
                                m_arrSenbCmd[iCnt].SetMemCmd(false, 1);
                                m_arrSenbCmd[iCnt].SetMemMode(false, 1);
                            }
                        }
                        else
                        {
                            Debug.WriteLine("fncMemModeCheckAndSetting : mem 0 command send for senb");
                            m_arrSenbCmd[iCnt].SetMemCmd(false, 0);
                            m_arrSenbCmd[iCnt].SetMemMode(false, 0);
                        }

                        iRet = m_arrSenbCmd[iCnt].GetRetCmd();
                        break;
                }

                // Every non-zero code shows a warning and returns true. The caller then ends port
                // setup.
                switch (iRet)
                {
                    case 0:         // プログラムの異常以外なし
                        break;
                    case 1:
                        {
                            String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                "のメモリ書き込み機能のコマンド応答が“ＮＧ”です。";
                            System.Windows.Forms.MessageBox.Show(csErrMes,
                                "コマンド応答判定",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            bRet = true;
                        }
                        break;

                    case 2:
                        {
                            String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                                "のメモリ書き込み機能の設定でタイムアウトが発生しました。\n" +
                                                "センサーがメモリコマンドに対応しているか、または電源が入っているか確認してください。";
                            System.Windows.Forms.MessageBox.Show(csErrMes,
                                "コマンド応答判定",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            bRet = true;
                        }
                        break;

                    default:
                        {
                            String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                                "のメモリ書き込み機能の設定で異常が発生しました。\n" +
                                                "処理を中断します。";
                            System.Windows.Forms.MessageBox.Show(csErrMes,
                                "コマンド応答判定",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            bRet = true;
                        }
                        break;
                }
            }

            return bRet;
        }
        /// <summary>
        /// 時間指定
        /// </summary>
        /// <param name="iCnt">ポート配列順号</param>
        /// <returns></returns>
        private bool fncTimeSetting(int iCnt)
        {
            int iRet = 0;
            DateTime dtSett = new DateTime();
            bool bRet = false;

            // Sends the PC clock to the sensor. DateTime.Now is captured once, so SetSettCmd and
            // SetTime both receive the same instant.
            m_arrPort[iCnt].SetCmdMode(true);
            switch (m_iCmdMode)
            {
                case 1: //seneb
                    Debug.WriteLine("fncTimeSetting : sett command send for seneb");
                    m_arrPort[iCnt].SetCmdResp(m_arrSeneCmd[iCnt]);
                    dtSett = System.DateTime.Now;
                    m_arrSeneCmd[iCnt].SetSettCmd(false, dtSett);
                    m_arrSeneCmd[iCnt].SetTime(false, dtSett);
                    iRet = m_arrSeneCmd[iCnt].GetRetCmd();
                    break;

                case 2: //senb
                    Debug.WriteLine("fncTimeSetting : sett command send for senb");
                    m_arrPort[iCnt].SetCmdResp(m_arrSenbCmd[iCnt]);
                    dtSett = System.DateTime.Now;

                    // The senb path writes the slot and the seconds and milliseconds to dispList1
                    // before and after sending. For example, slot 2 at 12.045 s writes "2-12.045"
                    // and then "2-end". dispList1 is hidden in the designer.
                    dispList1.AddTxtEntry(iCnt.ToString() + "-" +
                                          dtSett.Second.ToString("00") + "." + dtSett.Millisecond.ToString("000"));

                    m_arrSenbCmd[iCnt].SetSettCmd(false, dtSett);
                    m_arrSenbCmd[iCnt].SetTime(false, dtSett);
                    dispList1.AddTxtEntry(iCnt.ToString() + "-end");
                    iRet = m_arrSenbCmd[iCnt].GetRetCmd();
                    break;
            }

            // Every non-zero code shows a warning and returns true, which callers treat as
            // failure.
            switch (iRet)
            {
                case 0:         // プログラムの異常以外なし
                    break;
                case 1:
                    {
                        String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                            "の時刻設定コマンドの応答が“ＮＧ”です。";
                        System.Windows.Forms.MessageBox.Show(csErrMes,
                            "コマンド応答判定",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        bRet = true;
                    }
                    break;

                case 2:
                    {
                        String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                            "の時刻設定コマンドの設定でタイムアウトが発生しました。\n" +
                                            "センサーの電源が入っているか確認してください。";
                        System.Windows.Forms.MessageBox.Show(csErrMes,
                            "コマンド応答判定",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        bRet = true;
                    }
                    break;

                default:
                    {
                        String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                            "の時刻設定コマンドの設定で異常が発生しました。\n" +
                                            "処理を中断します。";
                        System.Windows.Forms.MessageBox.Show(csErrMes,
                            "コマンド応答判定",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        bRet = true;
                    }
                    break;
            }

            return bRet;
        }

        /// <summary>
        /// 指定したｺﾝﾄﾛｰﾙにstop allｺﾏﾝﾄﾞを設定する
        /// </summary>
        /// <param name="iCnt">ﾎﾟｰﾄ配列順号</param>
        /// <param name="bCheckResp">応答ﾁｪｯｸするか</param>
        /// <returns>設定結果
        /// -1 : 応答チェックしない
        ///  0 : 成功
        ///  1 : NG応答
        ///  2 : TimeOut
        /// 99 : プログラムエラー</returns>
        private short fncStopAllSetting(int iCnt, bool bCheckResp)
        {
            int iRet = 0;

            Thread.Sleep(10);

            // Command mode is switched off before stop all. The set-up commands switch it on, and
            // stop all also passes true as WriteCmd's first argument.
            m_arrPort[iCnt].SetCmdMode(false);
            switch (m_iCmdMode)
            {
                case 1: // seneb
                    m_arrPort[iCnt].SetCmdResp(m_arrSeneCmd[iCnt]);

                    // 送信要求ﾌﾗｸﾞをｾｯﾄ
                    Debug.WriteLine("fncStopAllSetting : stop all command send for seneb");
                    Thread.Sleep(10);
                    m_arrSeneCmd[iCnt].SetStopAllCmd();         // 送信要求
                    m_arrSeneCmd[iCnt].m_CmdStream.WriteCmd(true, "stop all");
                    iRet = m_arrSeneCmd[iCnt].GetRetCmd();    // 応答判定結果を取得
                    break;

                case 2: // senb
                    m_arrPort[iCnt].SetCmdResp(m_arrSenbCmd[iCnt]);

                    // 送信要求ﾌﾗｸﾞをｾｯﾄ
                    Debug.WriteLine("fncStopAllSetting : stop all command send for senb");
                    Thread.Sleep(10);
                    m_arrSenbCmd[iCnt].SetStopAllCmd();         // 送信要求
                    m_arrSenbCmd[iCnt].m_CmdStream.WriteCmd(true, "stop all");
                    iRet = m_arrSenbCmd[iCnt].GetRetCmd();    // 応答判定結果を取得
                    break;
            }

            // With checking off, the reply code is ignored and -1 is returned. With checking on,
            // each non-zero code shows a plain message box and returns its number (1, 2 or 99), so
            // callers that show their own box give the user two.
            if (bCheckResp == true)
            {
                switch (iRet)
                {
                    case 0:         // プログラムの異常以外なし
                        Debug.WriteLine("fncStopAllSetting : stop all command ret OK");
                        return 0;
                    case 1:
                        {
                            String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                                "のstop allコマンドの応答が“ＮＧ”です。";
                            Debug.WriteLine("fncStopAllSetting : " + csErrMes);
                            System.Windows.Forms.MessageBox.Show(csErrMes);
                        }
                        return 1;

                    case 2:
                        {
                            String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                                "のstop allコマンドでタイムアウトが発生しました。\n" +
                                                "センサーの電源が入っているか確認してください。";
                            Debug.WriteLine("fncStopAllSetting : " + csErrMes);
                            System.Windows.Forms.MessageBox.Show(csErrMes);
                        }
                        return 2;

                    default:        // プログラムエラー
                        {
                            String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                                "のstop allコマンドで異常が発生しました。\n" +
                                                "処理を中断します。";
                            Debug.WriteLine("fncStopAllSetting : " + csErrMes);
                            System.Windows.Forms.MessageBox.Show(csErrMes);
                        }
                        return 99;
                }
            }
            else
            {
                return -1;
            }
        }


        /// <summary>
        /// 指定したｺﾝﾄﾛｰﾙにstop senbｺﾏﾝﾄﾞを設定する
        /// </summary>
        /// <param name="iCnt">ﾎﾟｰﾄ配列順号</param>
        /// <returns>設定結果
        ///  0 : 成功
        ///  1 : NG応答
        ///  2 : TimeOut
        /// 99 : プログラムエラー</returns>
        private short fncStopSenbSetting(int iCnt)
        {
            // Like fncStopAllSetting but sends stop senb. It always uses the senb parser, whatever
            // m_iCmdMode is, and reports codes only to the debug output, never in a box.
            int iRet;

            Thread.Sleep(10);

            m_arrPort[iCnt].SetCmdResp(m_arrSenbCmd[iCnt]);
            m_arrPort[iCnt].SetCmdMode(false);

            // 送信要求ﾌﾗｸﾞをｾｯﾄ
            Debug.WriteLine("stop senb command send");
            Thread.Sleep(10);
            m_arrSenbCmd[iCnt].SetStopSenbCmd();        // 送信要求
            m_arrSenbCmd[iCnt].m_CmdStream.WriteCmd(true, "stop senb");
            iRet = m_arrSenbCmd[iCnt].GetRetCmd();    // 応答判定結果を取得
            switch (iRet)
            {
                case 0:         // プログラムの異常以外なし
                    Debug.WriteLine("stop senb OK!");
                    Thread.Sleep(10);
                    return 0;

                case 1:
                    {
                        String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                            "のstop senbコマンドの応答が“ＮＧ”です。";
                        Debug.WriteLine(csErrMes);
                    }
                    return 1;

                case 2:
                    {
                        String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                            "のstop senbコマンドでタイムアウトが発生しました。\n" +
                                            "センサーの電源が入っているか確認してください。";
                        Debug.WriteLine(csErrMes);
                    }
                    return 2;

                default:      // プログラムエラー
                    {
                        String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                            "のstop senbコマンドで異常が発生しました。\n" +
                                            "処理を中断します。";
                        Debug.WriteLine(csErrMes);
                    }
                    return 99;
            }
        }

        /// <summary>
        /// senebｺﾏﾝﾄﾞを送信する
        /// </summary>
        /// <param name="iCnt">ﾎﾟｰﾄ配列順号</param>
        /// <param name="uiTime">ﾌﾚｰﾑ時間</param>
        /// <param name="bAbsolute">絶対時間で送信するか</param>
        /// <returns>失敗か</returns>
        private bool fncSendSeneb(int iCnt, UInt32 uiTime, bool bAbsolute)
        {
            // Resets the parser and stream buffer and binds them. It then primes with SetSeneCmd
            // and transmits with SendSeneCmd, using the same arguments for both. uiTime is the
            // HHMMSSmmm start time when bAbsolute is true; the trigger path passes false with
            // 10000. Returns true on any failure after a warning.
            m_arrSeneCmd[iCnt].init();
            m_arrPort[iCnt].ClearRxBuff();

            m_arrPort[iCnt].SetCmdResp(m_arrSeneCmd[iCnt]);
            m_arrPort[iCnt].SetCmdMode(true);
            Debug.WriteLine("seneb command send");

            int iRet;
            // 送信要求ﾌﾗｸﾞをｾｯﾄ
            dataSampling data = m_settingData.m_Sampling;
            this.m_arrSeneCmd[iCnt].SetSeneCmd(bAbsolute,                     //絶対時間で送信
                                uiTime,                              //起動時間
                                data.iSamplingTime,                  //各センサーのサンプリング時間指定
                                data.iAverageCount,                  //平均化回数
                                0);                                   //起動時間を取得しない
            data = m_settingData.m_Sampling;
            m_arrSeneCmd[iCnt].SendSeneCmd(bAbsolute,                     //絶対時間で送信
                                uiTime,                              //起動時間
                                data.iSamplingTime,                  //各センサーのサンプリング時間指定
                                data.iAverageCount,                  //平均化回数
                                0);                                 //起動時間を取得しない
            iRet = m_arrSeneCmd[iCnt].GetRetCmd();
            // Only 0 counts as success. NG, timeout and error each show their own text and return
            // true.
            switch(iRet)
            {
                case 0:         // プログラムの異常以外なし
                    return false;
		
                case 1:
                    {
                        String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                            "のsenebコマンドの応答が“ＮＧ”です。";
                        System.Windows.Forms.MessageBox.Show(csErrMes,
                            "コマンド応答判定",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                    return true;

                case 2:
                    {
                        String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                            "のsenebコマンドでタイムアウトが発生しました。\n" +
                                            "センサーの電源が入っているか確認してください。";
                        System.Windows.Forms.MessageBox.Show(csErrMes,
                            "コマンド応答判定",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                    return true;

                default:      // プログラムエラー
                    {
                        String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                            "のsenebコマンドで異常が発生しました。\n" +
                                            "処理を中断します。";
                        System.Windows.Forms.MessageBox.Show(csErrMes,
                            "コマンド応答判定",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                    return true;
            }
        }

        /// <summary>
        /// senbｺﾏﾝﾄﾞを送信する
        /// </summary>
        /// <param name="iCnt">ﾎﾟｰﾄ配列順号</param>
        /// <param name="uiTime">ﾌﾚｰﾑ時間</param>
        /// <param name="bAbsolute">絶対時間で送信するか</param>
        /// <returns>失敗か</returns>
        private bool fncSendSenb(int iCnt, UInt32 uiTime, bool bAbsolute)
        {
            // The same sequence as fncSendSeneb for the senb parser: reset, bind, prime with
            // SetSenbCmd, transmit with SendSenbCmd, then judge the reply.
            m_arrSenbCmd[iCnt].init();
            m_arrPort[iCnt].ClearRxBuff();
           
            m_arrPort[iCnt].SetCmdResp(m_arrSenbCmd[iCnt]);
            m_arrPort[iCnt].SetCmdMode(true);
            Debug.WriteLine("senb command send");

            int iRet;
            // 送信要求ﾌﾗｸﾞをｾｯﾄ
            dataSampling data = m_settingData.m_Sampling;
            this.m_arrSenbCmd[iCnt].SetSenbCmd(bAbsolute,                     //絶対時間で送信
                                uiTime,                              //起動時間
                                data.iSamplingTime,                  //各センサーのサンプリング時間指定
                                data.iAverageCount,                  //平均化回数
                                0);                                   //起動時間を取得しない
            data = m_settingData.m_Sampling;
            m_arrSenbCmd[iCnt].SendSenbCmd(bAbsolute,                     //絶対時間で送信
                                uiTime,                              //起動時間
                                data.iSamplingTime,                  //各センサーのサンプリング時間指定
                                data.iAverageCount,                  //平均化回数
                                0);                                 //起動時間を取得しない
            iRet = m_arrSenbCmd[iCnt].GetRetCmd();
            // Only 0 returns false. Callers stop their loops on true.
            switch (iRet)
            {
                case 0:         // プログラムの異常以外なし
                    return false;

                case 1:
                    {
                        String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                            "のsenbコマンドの応答が“ＮＧ”です。";
                        System.Windows.Forms.MessageBox.Show(csErrMes,
                            "コマンド応答判定",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                    return true;

                case 2:
                    {
                        String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                            "のsenbコマンドでタイムアウトが発生しました。\n" +
                                            "センサーの電源が入っているか確認してください。";
                        System.Windows.Forms.MessageBox.Show(csErrMes,
                            "コマンド応答判定",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                    return true;

                default:      // プログラムエラー
                    {
                        String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                            "のsenbコマンドで異常が発生しました。\n" +
                                            "処理を中断します。";
                        System.Windows.Forms.MessageBox.Show(csErrMes,
                            "コマンド応答判定",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                    return true;
            }
        }

        /// <summary>
        /// txtrgｺﾏﾝﾄﾞを送信する
        /// </summary>
        /// <param name="uiTime">ﾌﾚｰﾑ時間</param>
        /// <returns>失敗か</returns>
        private bool fncSendTxtrg(UInt32 uiTime)
        {
            int iRet = 0;

            // Registers the trigger on slot 0 for the peer address m_strTrgBDaddress. uiTime goes
            // out as a nine-digit string, because D9 pads with zeros: 90503004 becomes
            // "090503004". The seneb form also carries the AD threshold, the senb form only X, Y
            // and Z. Set primes the parser, and Send transmits after 100 ms.
            m_arrPort[0].SetCmdMode(true);
            switch (m_iCmdMode)
            {
                case 1: // seneb
                    this.m_arrPort[0].SetCmdResp(m_arrSeneCmd[0]);

                    // 送信要求ﾌﾗｸﾞをｾｯﾄ
                    Debug.WriteLine("fncSendTxtrg : txtrg command send for seneb");
                    settingData data_1 = m_settingData;
                    this.m_arrSeneCmd[0].SetTrgCmd(m_settingData.m_strTrgBDaddress,         //相手のｱﾄﾞﾚｽ
                                        true,                                   //絶対時間で送信
                                        uiTime.ToString("D9"),                  //ﾌﾚｰﾑ時間
                                        data_1.m_strTrgX,                       //閾値
                                        data_1.m_strTrgY,
                                        data_1.m_strTrgZ,
                                        data_1.m_strTrgAD);
                    Thread.Sleep(100);

                    data_1 = m_settingData;
                    this.m_arrSeneCmd[0].SendTrgCmd(m_settingData.m_strTrgBDaddress,            //相手のｱﾄﾞﾚｽ
                                        true,                                   //絶対時間で送信
                                        uiTime.ToString("D9"),                  //ﾌﾚｰﾑ時間
                                        data_1.m_strTrgX,                       //閾値
                                        data_1.m_strTrgY,
                                        data_1.m_strTrgZ,
                                        data_1.m_strTrgAD);
                    iRet = m_arrSeneCmd[0].GetRetCmd();
                    break;

                case 2: // senb
                    this.m_arrPort[0].SetCmdResp(m_arrSenbCmd[0]);

                    // 送信要求ﾌﾗｸﾞをｾｯﾄ
                    Debug.WriteLine("fncSendTxtrg : txtrg command send for senb");
                    settingData data_2 = m_settingData;
                    this.m_arrSenbCmd[0].SetTrgCmd(m_settingData.m_strTrgBDaddress,         //相手のｱﾄﾞﾚｽ
                                        true,                                   //絶対時間で送信
                                        uiTime.ToString("D9"),                  //ﾌﾚｰﾑ時間
                                        data_2.m_strTrgX,                       //閾値
                                        data_2.m_strTrgY,
                                        data_2.m_strTrgZ);
                    Thread.Sleep(100);

                    data_2 = m_settingData;
                    this.m_arrSenbCmd[0].SendTrgCmd(m_settingData.m_strTrgBDaddress,            //相手のｱﾄﾞﾚｽ
                                        true,                                   //絶対時間で送信
                                        uiTime.ToString("D9"),                  //ﾌﾚｰﾑ時間
                                        data_2.m_strTrgX,                       //閾値
                                        data_2.m_strTrgY,
                                        data_2.m_strTrgZ);
                    iRet = m_arrSenbCmd[0].GetRetCmd();
                    break;
            }

            // Only 0 returns false. Every other code shows a warning naming slot 0's label and
            // returns true.
            switch (iRet)
            {
                case 0:         // プログラムの異常以外なし
                    return false;

                case 1:
                    {
                        String csErrMes = m_settingData.m_arrPortBattDat[0].strPortLabel +
                                            "のトリガ起動コマンドの応答が“ＮＧ”です。";
                        System.Windows.Forms.MessageBox.Show(csErrMes,
                            "コマンド応答判定",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                    return true;

                case 2:
                    {
                        String csErrMes = m_settingData.m_arrPortBattDat[0].strPortLabel +
                                            "のトリガ起動コマンドの設定でタイムアウトが発生しました。\n" +
                                            "センサーの電源が入っているか確認してください。";
                        System.Windows.Forms.MessageBox.Show(csErrMes,
                            "コマンド応答判定",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                    return true;

                default:      // プログラムエラー
                    {
                        String csErrMes = m_settingData.m_arrPortBattDat[0].strPortLabel +
                                            "のトリガ起動コマンドの設定で異常が発生しました。\n" +
                                            "処理を中断します。";
                        System.Windows.Forms.MessageBox.Show(csErrMes,
                            "コマンド応答判定",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                    return true;
            }
        }

        /// <summary>
        /// gsensorｺﾏﾝﾄﾞを送信する
        /// 0から3の引数指定だけしか送らない
        /// </summary>
        /// <param name="iCnt">ﾎﾟｰﾄ配列順号</param>
        /// <returns>失敗か</returns>
        private bool fncSendGsensor(int iCnt)
        {
            int iRet = 0;

            // Only range numbers 0..3 are sent. -1 (none) or any other value skips the command and
            // returns false, so the run goes on without a range command.
            if ( (m_settingData.m_iGsensorNo >= 0) &&
                 (m_settingData.m_iGsensorNo <= 3) )
            {
                m_arrPort[iCnt].SetCmdMode(true);
                switch (m_iCmdMode)
                {
                    case 1: // seneb
                        m_arrPort[iCnt].SetCmdResp(m_arrSeneCmd[iCnt]);

                        Debug.WriteLine("gsensor command send for seneb");

                        m_arrSeneCmd[iCnt].SetGsensorCmd(m_settingData.m_iGsensorNo);
                        m_arrSeneCmd[iCnt].SendGsensorCmd(m_settingData.m_iGsensorNo);
                        iRet = m_arrSeneCmd[iCnt].GetRetCmd();
                        break;

                    case 2: // senb
                        m_arrPort[iCnt].SetCmdResp(m_arrSenbCmd[iCnt]);

                        Debug.WriteLine("gsensor command send for senb");

                        m_arrSenbCmd[iCnt].SetGsensorCmd(m_settingData.m_iGsensorNo);
                        m_arrSenbCmd[iCnt].SendGsensorCmd(m_settingData.m_iGsensorNo);
                        iRet = m_arrSenbCmd[iCnt].GetRetCmd();
                        break;
                }

                // An NG reply (1) shows a warning but returns false, so callers go on with the
                // run. Only timeout and error return true.
                switch (iRet)
                {
                    case 0:         // プログラムの異常以外なし
                        Debug.WriteLine("fncSendGsensor : gsensor command ret OK");
                        return false;
                    case 1:
                        {
                            String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                                "のgsensorコマンドの応答が“ＮＧ”です。";
                            System.Windows.Forms.MessageBox.Show(csErrMes,
                                "コマンド応答判定",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        }
                        return false;

                    case 2:
                        {
                            String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                                "のgsensorコマンドでタイムアウトが発生しました。\n" +
                                                "センサーの電源が入っているか確認してください。";
                            System.Windows.Forms.MessageBox.Show(csErrMes,
                                "コマンド応答判定",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        }
                        return true;

                    default:      // プログラムエラー
                        {
                            String csErrMes = m_settingData.m_arrPortBattDat[iCnt].strPortLabel +
                                                "のgsensorコマンドで異常が発生しました。\n" +
                                                "処理を中断します。";
                            System.Windows.Forms.MessageBox.Show(csErrMes,
                                "コマンド応答判定",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        }
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Setting Checked raises each axis handler only when the value actually changes. The
        /// explicit calls afterwards apply m_checkDspMelririx even when the boxes were already in the
        /// new state.
        /// </summary>
        private void checkBox_DispMelririx_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_DispMelririx.Checked)
            {
                m_checkDspMelririx = true;
                checkBox_DspMaxX.Checked = true;
                checkBox_DspMaxY.Checked = true;
                checkBox_DspMaxZ.Checked = true;
            }
            else
            {
                m_checkDspMelririx = false;
                checkBox_DspMaxX.Checked = false;
                checkBox_DspMaxY.Checked = false;
                checkBox_DspMaxZ.Checked = false;
            }
            checkBox_DspMaxX_CheckedChanged(sender, e);
            checkBox_DspMaxY_CheckedChanged(sender, e);
            checkBox_DspMaxZ_CheckedChanged(sender, e);

        }
        /// <summary>
        /// Stores the X switch and pushes all switches to all seven graphs of the active family,
        /// visible or not. The draw methods apply the switches again on every tick.
        /// </summary>
        private void checkBox_DspMaxX_CheckedChanged(object sender, EventArgs e)
        {
            m_checkDspX = checkBox_DspMaxX.Checked;
            for (int iCnt = 0; iCnt < 7; iCnt++)
            {
                switch (m_iCmdMode)
                {
                    case 1: // seneb
                        m_arrGraphSene[iCnt].SetDspLine(m_checkDspMelririx, m_checkDspX, m_checkDspY, m_checkDspZ, m_checkDspAD);
                        break;
                    case 2: // senb
                        // The senb graphs take only X, Y and Z. The melririx and AD flags apply only
                        // to the seneb graphs.
                        m_arrGraph[iCnt].SetDspLine(m_checkDspX, m_checkDspY, m_checkDspZ);
                        break;
                }
            }
            Invalidate(true);
        }

        /// <summary>
        /// Same as the X handler for the Y switch.
        /// </summary>
        private void checkBox_DspMaxY_CheckedChanged(object sender, EventArgs e)
        {
            m_checkDspY = checkBox_DspMaxY.Checked;
            for (int iCnt = 0; iCnt < 7; iCnt++)
            {
                switch (m_iCmdMode)
                {
                    case 1: // seneb
                        m_arrGraphSene[iCnt].SetDspLine(m_checkDspMelririx, m_checkDspX, m_checkDspY, m_checkDspZ, m_checkDspAD);
                        break;
                    case 2: // senb
                        m_arrGraph[iCnt].SetDspLine(m_checkDspX, m_checkDspY, m_checkDspZ);
                        break;
                }
            }
            Invalidate(true);

        }

        /// <summary>
        /// Same as the X handler for the Z switch.
        /// </summary>
        private void checkBox_DspMaxZ_CheckedChanged(object sender, EventArgs e)
        {
            m_checkDspZ = checkBox_DspMaxZ.Checked;
            for (int iCnt = 0; iCnt < 7; iCnt++)
            {
                switch (m_iCmdMode)
                {
                    case 1: // seneb
                        m_arrGraphSene[iCnt].SetDspLine(m_checkDspMelririx, m_checkDspX, m_checkDspY, m_checkDspZ, m_checkDspAD);
                        break;
                    case 2: // senb
                        m_arrGraph[iCnt].SetDspLine(m_checkDspX, m_checkDspY, m_checkDspZ);
                        break;
                }
            }
            Invalidate(true);
        }

        /// <summary>
        /// Range 1000..20000 mG in steps of 1000. Only the active family receives the new scale, so
        /// after a protocol switch the other family keeps its last scale until this value changes
        /// again.
        /// </summary>
        private void numericUpDown_HeightMG_ValueChanged(object sender, EventArgs e)
        {
            m_iMaxMG = Convert.ToInt32(numericUpDown_HeightMG.Value);
            for (int iCnt = 0; iCnt < 7; iCnt++)
            {
                switch (m_iCmdMode)
                {
                    case 1: // seneb
                        m_arrGraphSene[iCnt].SetMaxMG(m_iMaxMG);
                        break;
                    case 2: // senb
                        m_arrGraph[iCnt].SetMaxMG(m_iMaxMG);
                        break;
                }
            }
            Invalidate(true);
        }

        /// <summary>
        /// AD lines exist only on the seneb graphs. In senb mode the switch is stored but not
        /// passed on, and fncToolEnableCtrl forces it off.
        /// </summary>
        private void checkBox_DispAD_CheckedChanged(object sender, EventArgs e)
        {
            m_checkDspAD = checkBox_DispAD.Checked;
            for (int iCnt = 0; iCnt < 7; iCnt++)
            {
                switch (m_iCmdMode)
                {
                    case 1: // seneb
                        m_arrGraphSene[iCnt].SetDspLine(m_checkDspMelririx, m_checkDspX, m_checkDspY, m_checkDspZ, m_checkDspAD);
                        break;
                }
            }
            Invalidate(true);
        }

        /// <summary>
        /// The AD scale goes to the seneb graphs only. The spin box is hidden in the designer, so
        /// this runs only if the value is changed in code.
        /// </summary>
        private void numericUpDown_HeightAD_ValueChanged(object sender, EventArgs e)
        {
            m_iMaxAD = Convert.ToInt32(numericUpDown_HeightAD.Value);
            for (int iCnt = 0; iCnt < 7; iCnt++)
            {
                switch (m_iCmdMode)
                {
                    case 1: // seneb
                        m_arrGraphSene[iCnt].SetMaxAD(m_iMaxAD);
                        break;
                }
            }
            Invalidate(true);
        }
        /// <summary>
        /// change  the type of display 
        /// </summary>
        private void fncDspCommandDspChange()
        {
            // Makes one family visible for all seven slots and relabels it from the settings.
            // ArrangeGraph or ArrangeGraphSeneb, called on every pass, then hides the unused slots
            // again, and only the last pass's layout remains. Any other mode hides both families.
            int ii;

            switch (m_iCmdMode)
            {
                case 1: // seneb
                    for (ii = 0; ii < 7; ii++)
                    {
                        m_arrGraphSene[ii].Visible = true;
                        m_arrGraph[ii].Visible = false;
                        m_arrGraphSene[ii].SetLabel(m_settingData.m_arrPortBattDat[ii].strPortLabel);

                        ArrangeGraphSeneb();
                    }
                    break;

                case 2: // senb
                    for (ii = 0; ii < 7; ii++)
                    { 
                        m_arrGraphSene[ii].Visible = false;
                        m_arrGraph[ii].Visible = true;
                        m_arrGraph[ii].SetLabel(m_settingData.m_arrPortBattDat[ii].strPortLabel);

                        ArrangeGraph();
                    }
                    break;
                default:
                    for (ii = 0; ii < 7; ii++)
                    {
                        m_arrGraphSene[ii].Visible = false;
                        m_arrGraph[ii].Visible = false;
                    }
                    break;
            }
            Invalidate(true);
        }

        /// <summary>
        /// Only forces a repaint during a run. The draw methods read the new width from
        /// numericUpDown_WidthTime on their next tick.
        /// </summary>
        private void numericUpDown_WidthTime_ValueChanged(object sender, EventArgs e)
        {
            if (m_flgRunning == true)
            {
                Invalidate(true);
            }
        }
        /// <summary>
        /// battery状態取得
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_BatteryCheckTmg_Tick(object sender, EventArgs e)
        {
            // Sends a batt request without waiting for a reply, and WriteCmd's result only selects
            // the debug text. The level shown comes from getBattDat, which the draw methods call
            // on every tick. Trigger mode asks slot 0, otherwise every used slot.
            if (m_settingData.m_flgTrgMode == true)
            {
                switch (m_iCmdMode)
                {
                    case 1: // seneb
                        m_arrPort[0].SetCmdResp(m_arrSeneCmd[0]);
                        if (m_arrSeneCmd[0].m_CmdStream.WriteCmd(false, "batt") == true)
                        {
                            System.Diagnostics.Debug.WriteLine("send batt command OK(trg) for seneb");
                        }
                        else
                        {
                            System.Diagnostics.Debug.WriteLine("send batt command NG(trg) seneb");
                        }
                        break;

                    case 2: // senb
                        m_arrPort[0].SetCmdResp(m_arrSenbCmd[0]);
                        if (m_arrSenbCmd[0].m_CmdStream.WriteCmd(false, "batt") == true)
                        {
                            System.Diagnostics.Debug.WriteLine("send batt command OK(trg) for senb");
                        }
                        else
                        {
                            System.Diagnostics.Debug.WriteLine("send batt command NG(trg) for senb");
                        }
                        break;
                }
            }
            else
            {
                for (int ii = 0; ii < 7; ii++)
                {
                    if (m_settingData.m_arrPortBattDat[ii].bUsePort == true)
                    {
                        switch (m_iCmdMode)
                        {
                            case 1: // seneb
                                m_arrPort[ii].SetCmdResp(m_arrSeneCmd[ii]);
                                if (m_arrSeneCmd[ii].m_CmdStream.WriteCmd(false, "batt") == true)
                                {
                                    System.Diagnostics.Debug.WriteLine("send batt command OK [" + ii + "] for seneb");
                                }
                                else
                                {
                                    System.Diagnostics.Debug.WriteLine("send batt command NG [" + ii + "] for seneb");
                                }
                                break;

                            case 2: // senb
                                m_arrPort[ii].SetCmdResp(m_arrSenbCmd[ii]);
                                if (m_arrSenbCmd[ii].m_CmdStream.WriteCmd(false, "batt") == true)
                                {
                                    System.Diagnostics.Debug.WriteLine("send batt command OK [" + ii + "] for senb");
                                }
                                else
                                {
                                    System.Diagnostics.Debug.WriteLine("send batt command NG [" + ii + "] for senb");
                                }
                                break;
                        }
                    }
                }
            }

        }


        /// <summary>
        /// 描画タイミング(senb)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_drawTiming_Tick(object sender, EventArgs e)
        {
            // Live drawing: every used slot is redrawn with no time shift.
            for (int ii = 0; ii < 7; ii++)
            {
                if (m_settingData.m_arrPortBattDat[ii].bUsePort == true)
                {
                    fncDrawSenb(ii, new TimeSpan(0));
                }
            }
        }

        /// <summary>
        /// 描画タイミング(seneb)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_drawTimingSene_Tick(object sender, EventArgs e)
        {
            // The seneb form of the live draw, again for every used slot with no shift.
            for (int ii = 0; ii < 7; ii++)
            {
                if (m_settingData.m_arrPortBattDat[ii].bUsePort == true)
                {
                    fncDrawSeneb(ii, new TimeSpan(0));
                }
            }
        }

        /// <summary>
        /// 描画タイミング(トリガ : ポート0のみ)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_drawTrgTiming_Tick(object sender, EventArgs e)
        {
            // Trigger runs draw slot 0 only, in the active protocol.
            switch (m_iCmdMode)
            {
                case 1: // seneb
                    fncDrawSeneb(0, new TimeSpan(0));
                    break;
                case 2: // senb
                    fncDrawSenb(0, new TimeSpan(0));
                    break;
            }
        }

        /// <summary>
        /// 描画タイミング(メモリ読み出し)
        /// 過去の記録なので、最初のデータの時刻から現在までずらして描画する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_memoryDrawTiming_Tick(object sender, EventArgs e)
        {
            // メモリ読み出しダイアログでポート検索中(99)は描画しない
            if (m_iPort == 99)
            {
                return;
            }
            // The first tick that finds data sets m_tsMem to the current time minus the first
            // sample time (ms since midnight). At 15:00:00 with a first sample at 10:00:00.000
            // (36000000 ms), m_tsMem is 5 h. The window then ends at 10:00:00 and moves through
            // the record at real speed.
            if (m_flgMemDspStart == true)
            {
                System.Collections.Generic.List<UInt32> lstTime = null;
                switch (m_iCmdMode)
                {
                    case 1: // seneb
                        m_arrSeneCmd[m_iPort].getRspBinDat(ref m_lstSeneCmdRcvDat[m_iPort]);
                        lstTime = m_lstSeneCmdRcvDat[m_iPort].time;
                        break;
                    case 2: // senb
                        m_arrSenbCmd[m_iPort].getRspBinDat(ref m_lstSenbCmdRcvDat[m_iPort]);
                        lstTime = m_lstSenbCmdRcvDat[m_iPort].time;
                        break;
                }
                // データ受信待ち
                if ((lstTime == null) || (lstTime.Count == 0))
                {
                    return;
                }
                m_tsMem = DateTime.Now.TimeOfDay - TimeSpan.FromMilliseconds(lstTime[0]);
                m_flgMemDspStart = false;
            }

            // Every tick after the offset is known draws the replay slot shifted back by m_tsMem.
            switch (m_iCmdMode)
            {
                case 1: // seneb
                    fncDrawSeneb(m_iPort, m_tsMem);
                    break;
                case 2: // senb
                    fncDrawSenb(m_iPort, m_tsMem);
                    break;
            }
        }

        /// <summary>
        /// senbの受信データをグラフに渡す
        /// </summary>
        /// <param name="iCnt">ポート配列順号</param>
        /// <param name="tsBack">表示時刻を戻す時間</param>
        private void fncDrawSenb(int iCnt, TimeSpan tsBack)
        {
            // The visible window is the chosen number of seconds ending at the current time minus
            // tsBack. At 12:00:10 with width 5 and tsBack 0, iWidth is 5000 and dtBase is
            // 12:00:05.
            int iWidth = Convert.ToInt32(numericUpDown_WidthTime.Value) * 1000;
            DateTime dtBase = DateTime.Now - tsBack - TimeSpan.FromMilliseconds(iWidth);

            // New samples are pulled in first, and then all but one of the samples older than
            // dtBase are dropped. With times 1000, 2000 and 3000 ms and a base of 2500 ms the
            // count is 2, so 1 is passed and the 2000 sample stays. With no older samples, -1 is
            // passed.
            m_arrSenbCmd[iCnt].getRspBinDat(ref m_lstSenbCmdRcvDat[iCnt]);
            // 表示範囲より前のデータを削除 (左端につなぐ1件は残す)
            m_arrSenbCmd[iCnt].delLstRspBinDat(fncCountBefore(m_lstSenbCmdRcvDat[iCnt].time, dtBase) - 1);
            m_arrGraph[iCnt].SetData(iWidth, dtBase, ref m_lstSenbCmdRcvDat[iCnt]);

            // The battery level and image are refreshed on every draw. The line switches are
            // applied again, so a graph shows the current checkbox state even if a switch handler
            // ran in the other mode.
            float fBatt = m_arrSenbCmd[iCnt].getBattDat();
            m_arrGraph[iCnt].SetBatt(fBatt, GetBattImage(fBatt));
            m_arrGraph[iCnt].SetDspLine(m_checkDspX, m_checkDspY, m_checkDspZ);
            m_arrGraph[iCnt].Invalidate();
        }

        /// <summary>
        /// senebの受信データをグラフに渡す
        /// </summary>
        /// <param name="iCnt">ポート配列順号</param>
        /// <param name="tsBack">表示時刻を戻す時間</param>
        private void fncDrawSeneb(int iCnt, TimeSpan tsBack)
        {
            // The same window as fncDrawSenb: iWidth milliseconds ending at the current time minus
            // tsBack.
            int iWidth = Convert.ToInt32(numericUpDown_WidthTime.Value) * 1000;
            DateTime dtBase = DateTime.Now - tsBack - TimeSpan.FromMilliseconds(iWidth);

            // Pulls new seneb samples and trims the older ones the same way as fncDrawSenb,
            // keeping one sample before dtBase.
            m_arrSeneCmd[iCnt].getRspBinDat(ref m_lstSeneCmdRcvDat[iCnt]);
            // 表示範囲より前のデータを削除 (左端につなぐ1件は残す)
            m_arrSeneCmd[iCnt].delLstRspBinDat(fncCountBefore(m_lstSeneCmdRcvDat[iCnt].time, dtBase) - 1);
            m_arrGraphSene[iCnt].SetData(iWidth, dtBase, ref m_lstSeneCmdRcvDat[iCnt]);

            // Like fncDrawSenb, but with all five line switches and the memory display flag passed
            // on.
            float fBatt = m_arrSeneCmd[iCnt].getBattDat();
            m_arrGraphSene[iCnt].SetBatt(fBatt, GetBattImage(fBatt));
            m_arrGraphSene[iCnt].SetDspLine(m_checkDspMelririx, m_checkDspX, m_checkDspY, m_checkDspZ, m_checkDspAD);
            m_arrGraphSene[iCnt].SetMemDspMode(m_flgMemDisp);
            m_arrGraphSene[iCnt].Invalidate();
        }

        /// <summary>
        /// 基準時刻より前の件数 (時刻は0時からのms)
        /// </summary>
        private int fncCountBefore(System.Collections.Generic.List<UInt32> lstTime, DateTime dtBase)
        {
            // Turns dtBase into milliseconds since midnight and counts the leading entries below
            // it. Counting stops at the first entry at or after the base, so only a leading run is
            // counted. An empty list gives 0.
            uint uiBase = (uint)dtBase.TimeOfDay.TotalMilliseconds;
            int iNum = 0;
            while ((iNum < lstTime.Count) && (lstTime[iNum] < uiBase))
            {
                iNum++;
            }
            return iNum;
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            // Lays out the active family again for the new client size. Mode 0 does nothing.
            switch (m_iCmdMode)
            {
                case 1: // seneb
                    ArrangeGraphSeneb();
                    break;
                case 2: // senb
                    ArrangeGraph();
                    break;
            }
        }
        /// <summary>
        /// ｸﾞﾗﾌをｾｯﾄする
        /// </summary>
        private void ArrangeGraphSeneb()
        {
            int ii;
            int iNum = 0;
            int iTop, iDist, iHeight;

            // The screen rectangle computed here is not used. The layout below relies on
            // ClientSize alone.
            Rectangle clientRect = ClientRectangle;
            RectangleToScreen(clientRect);

            if (m_arrGraphSene != null)
            {
                this.SuspendLayout();

                // In trigger mode, slot 0 fills the whole client width and all height below the
                // 54-pixel control strip. It is hidden during the resize and shown again
                // afterwards.
                if (m_settingData.m_flgTrgMode == true)
                {
                    m_arrGraphSene[0].Visible = false;

                    Size clientSize = ClientSize;
                    iHeight = clientSize.Height - 54;

                    m_arrGraphSene[0].Width = clientSize.Width;
                    m_arrGraphSene[0].Height = iHeight;

                    m_arrGraphSene[0].Left = 0;
                    m_arrGraphSene[0].Top = 54;

                    m_arrGraphSene[0].Visible = true;
                }
                else
                {
                    // Counts the used slots and hides every graph. Only the used ones are shown
                    // again below.
                    for (ii = 0; ii < 7; ii++)
                    {
                        if (m_settingData.m_arrPortBattDat[ii].bUsePort == true)
                        {
                            iNum += 1;
                        }
                        m_arrGraphSene[ii].Visible = false;
                    }
                    if (iNum > 0)
                    {
                        Size clientSize = ClientSize;
                        // Used slots share the height equally, with the lowest index at the top.
                        // With a height of 446 and slots 0, 2 and 5 used, each gets 130 pixels and
                        // iTop starts at 444. Walking down from 6, slot 5 gets 314, slot 2 gets
                        // 184 and slot 0 gets 54. The 2 leftover pixels stay empty at the bottom.
                        iHeight = (clientSize.Height - 54) / iNum;

                        ii = 6;
                        iDist = -iHeight;
                        iTop = (iHeight * iNum) + 54;
                        do
                        {
                            if (m_settingData.m_arrPortBattDat[ii].bUsePort == true)
                            {
                                m_arrGraphSene[ii].Width = clientSize.Width;
                                m_arrGraphSene[ii].Height = iHeight;

                                m_arrGraphSene[ii].Left = 0;
                                iTop += iDist;
                                m_arrGraphSene[ii].Top = iTop;

                                m_arrGraphSene[ii].Visible = true;
                            }
                            ii--;
                        }
                        while (ii >= 0); 
                    }

                }

                this.ResumeLayout(false);

            }

        }
        /// <summary>
        /// The same layout as ArrangeGraphSeneb, applied to the senb graphs.
        /// </summary>
        private void ArrangeGraph()
        {
            int ii;
            int iNum = 0;
            int iTop, iDist, iHeight;

            Rectangle clientRect = ClientRectangle;
            RectangleToScreen(clientRect);

            if (m_arrGraph != null)
            {
                this.SuspendLayout();

                // Trigger mode: slot 0 takes the whole area below the 54-pixel strip.
                if (m_settingData.m_flgTrgMode == true)
                {
                    m_arrGraph[0].Visible = false;

                    Size clientSize = ClientSize;
                    iHeight = clientSize.Height - 54;

                    m_arrGraph[0].Width = clientSize.Width;
                    m_arrGraph[0].Height = iHeight;

                    m_arrGraph[0].Left = 0;
                    m_arrGraph[0].Top = 54;

                    m_arrGraph[0].Visible = true;
                }
                else
                {
                    for (ii = 0; ii < 7; ii++)
                    {
                        if (m_settingData.m_arrPortBattDat[ii].bUsePort == true)
                        {
                            iNum += 1;
                        }
                        m_arrGraph[ii].Visible = false;
                    }
                    if (iNum > 0)
                    {
                        Size clientSize = ClientSize;
                        // Each used slot gets (height - 54) / count pixels. Placing from slot 6
                        // downwards puts the lowest used index at the top.
                        iHeight = (clientSize.Height - 54) / iNum;

                        ii = 6;
                        iDist = -iHeight;
                        iTop = (iHeight * iNum) + 54;

                        do
                        {
                            if (m_settingData.m_arrPortBattDat[ii].bUsePort == true)
                            {
                                m_arrGraph[ii].Width = clientSize.Width;
                                m_arrGraph[ii].Height = iHeight;

                                m_arrGraph[ii].Left = 0;
                                iTop += iDist;
                                m_arrGraph[ii].Top = iTop;

                                m_arrGraph[ii].Visible = true;
                            }
                            ii--;
                        }
                        while (ii >= 0);
                    }
                }

                this.ResumeLayout(false);

            }

        }

        private Image GetBattImage(float fBatt)
        {
            if (fBatt >= Convert.ToDouble(m_settingData.m_strBatteryHigh))
            {
                return m_bmBatteryHi;
            }
            else if (fBatt >= Convert.ToDouble(m_settingData.m_strBatteryMid))
            {
                return m_bmBatteryMd;
            }
            else if (fBatt >= Convert.ToDouble(m_settingData.m_strBatteryLow))
            {
                return m_bmBatteryLo;
            }
            else
            {
                return m_bmBatteryNo;
            }
        }

        private void fncToolEnableCtrl()
        {
            // seneb enables both the acceleration and AD panels. senb enables acceleration only,
            // greys the AD colour swatch and forces m_checkDspAD off. Any other mode disables
            // every display control, including the width box.
            switch (m_iCmdMode)
            {
                case 1: // seneb
                    panel_Melririx.Enabled = true;
                    pictureBox_LineColorMaxX.BackColor = Color.Blue;
                    pictureBox_LineColorMaxY.BackColor = Color.Red;
                    pictureBox_LineColorMaxZ.BackColor = Color.Green;
                    numericUpDown_HeightMG.Enabled = true;
                    // m_checkDspMelririx is taken from its checkbox here, because the field starts
                    // false while the checkbox starts checked.
                    m_checkDspMelririx = checkBox_DispMelririx.Checked;

                    panel_AD.Enabled = true;
                    pictureBox_LineColorMaxAD.BackColor = Color.Cyan;
                    numericUpDown_HeightAD.Enabled = true;
                    m_checkDspAD = checkBox_DispAD.Checked;

                    numericUpDown_WidthTime.Enabled = true;
                    break;

                case 2://senb
                    panel_Melririx.Enabled = true;
                    pictureBox_LineColorMaxX.BackColor = Color.Blue;
                    pictureBox_LineColorMaxY.BackColor = Color.Red;
                    pictureBox_LineColorMaxZ.BackColor = Color.Green;
                    numericUpDown_HeightMG.Enabled = true;
                    m_checkDspMelririx = checkBox_DispMelririx.Checked;

                    panel_AD.Enabled = false;
                    pictureBox_LineColorMaxAD.BackColor = Color.LightGray;
                    numericUpDown_HeightAD.Enabled = false;
                    m_checkDspAD = false;

                    numericUpDown_WidthTime.Enabled = true;
                    break;

                default:
                    panel_Melririx.Enabled = false;
                    pictureBox_LineColorMaxX.BackColor = Color.LightGray;
                    pictureBox_LineColorMaxY.BackColor = Color.LightGray;
                    pictureBox_LineColorMaxZ.BackColor = Color.LightGray;
                    numericUpDown_HeightMG.Enabled = false;
                    m_checkDspMelririx = false;

                    panel_AD.Enabled = false;
                    pictureBox_LineColorMaxAD.BackColor = Color.LightGray;
                    numericUpDown_HeightAD.Enabled = false;
                    m_checkDspAD = false;
                    
                    numericUpDown_WidthTime.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// The reverse of the constructor's mapping: item 0 (10G) stores 3, item 1 stores 2, item 2
        /// stores 1 and item 3 (2.5G) stores 0. 無し or no selection stores -1, which makes
        /// fncSendGsensor skip the command. The value is saved with the other settings.
        /// </summary>
        private void listBox_MaxRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (listBox_MaxRange.SelectedIndex)
            {
                case 0:
                    m_settingData.m_iGsensorNo = 3;
                    break;
                case 1:
                    m_settingData.m_iGsensorNo = 2;
                    break;
                case 2:
                    m_settingData.m_iGsensorNo = 1;
                    break;
                case 3:
                    m_settingData.m_iGsensorNo = 0;
                    break;
                default:
                    m_settingData.m_iGsensorNo = -1;
                    break;
            }
        }

        private void 設定ファイルを削除後終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cancel is the default button, so pressing Enter does not delete the settings file.
            if (System.Windows.Forms.DialogResult.OK == MessageBox.Show("本当に設定ファイルを削除しても良いですか？",
                                                                        "処理確認",
                                                                        MessageBoxButtons.OKCancel,
                                                                        MessageBoxIcon.Question,
                                                                        MessageBoxDefaultButton.Button2))
            {
                // DeleteSettingDataFile returns false on failure. The form then stays open and the
                // settings are still written on a later exit.
                if (false == m_settingData.DeleteSettingDataFile())
                {
                    MessageBox.Show("設定ファイルの削除に失敗しました。",
                                    "処理失敗",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
                else
                {
                    // The flag stops fncProgramExit from writing the settings again on Close, so the
                    // deleted file stays deleted.
                    m_bSkipConfigWriteWhileClose = true;
                    this.Close();
                }
            }
        }
        #endregion
    }
}
