namespace MelririxViewer
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allPortCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定ファイルを削除後終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.使用コマンドToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.senebToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.senbToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.portBatteryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.samplingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memoryReadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualPDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button_run = new System.Windows.Forms.Button();
            this.toolTip_run = new System.Windows.Forms.ToolTip(this.components);
            this.button_memoryRun = new System.Windows.Forms.Button();
            this.button_stop = new System.Windows.Forms.Button();
            this.checkBox_DspMaxX = new System.Windows.Forms.CheckBox();
            this.checkBox_DspMaxY = new System.Windows.Forms.CheckBox();
            this.checkBox_DspMaxZ = new System.Windows.Forms.CheckBox();
            this.numericUpDown_WidthTime = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_HeightMG = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_HeightAD = new System.Windows.Forms.NumericUpDown();
            this.pictureBox_LineColorMaxX = new System.Windows.Forms.PictureBox();
            this.pictureBox_LineColorMaxY = new System.Windows.Forms.PictureBox();
            this.pictureBox_LineColorMaxZ = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.timer_drawTiming = new System.Windows.Forms.Timer(this.components);
            this.timer_BatteryCheckTmg = new System.Windows.Forms.Timer(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox_battHigh = new System.Windows.Forms.PictureBox();
            this.pictureBox_battMid = new System.Windows.Forms.PictureBox();
            this.pictureBox_battLow = new System.Windows.Forms.PictureBox();
            this.pictureBox_battNon = new System.Windows.Forms.PictureBox();
            this.timer_memoryDrawTiming = new System.Windows.Forms.Timer(this.components);
            this.timer_drawTrgTiming = new System.Windows.Forms.Timer(this.components);
            this.panel_Melririx = new System.Windows.Forms.Panel();
            this.listBox_MaxRange = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.checkBox_DispMelririx = new System.Windows.Forms.CheckBox();
            this.timer_drawTimingSene = new System.Windows.Forms.Timer(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.checkBox_DispAD = new System.Windows.Forms.CheckBox();
            this.pictureBox_LineColorMaxAD = new System.Windows.Forms.PictureBox();
            this.panel_AD = new System.Windows.Forms.Panel();
            this.dispList1 = new DispList();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_WidthTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HeightMG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HeightAD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LineColorMaxX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LineColorMaxY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LineColorMaxZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_battHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_battMid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_battLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_battNon)).BeginInit();
            this.panel_Melririx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LineColorMaxAD)).BeginInit();
            this.panel_AD.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(632, 26);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allPortCloseToolStripMenuItem,
            this.設定ファイルを削除後終了ToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            this.fileToolStripMenuItem.Text = "ファイル";
            // 
            // allPortCloseToolStripMenuItem
            // 
            this.allPortCloseToolStripMenuItem.Name = "allPortCloseToolStripMenuItem";
            this.allPortCloseToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.allPortCloseToolStripMenuItem.Text = "全ポートを閉じる";
            this.allPortCloseToolStripMenuItem.Click += new System.EventHandler(this.allPortCloseToolStripMenuItem_Click);
            // 
            // 設定ファイルを削除後終了ToolStripMenuItem
            // 
            this.設定ファイルを削除後終了ToolStripMenuItem.Name = "設定ファイルを削除後終了ToolStripMenuItem";
            this.設定ファイルを削除後終了ToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.設定ファイルを削除後終了ToolStripMenuItem.Text = "設定ファイルを削除後、終了";
            this.設定ファイルを削除後終了ToolStripMenuItem.Click += new System.EventHandler(this.設定ファイルを削除後終了ToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.closeToolStripMenuItem.Text = "終了";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.使用コマンドToolStripMenuItem,
            this.portBatteryToolStripMenuItem,
            this.samplingToolStripMenuItem,
            this.memoryReadToolStripMenuItem});
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(44, 22);
            this.settingToolStripMenuItem.Text = "設定";
            // 
            // 使用コマンドToolStripMenuItem
            // 
            this.使用コマンドToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.senebToolStripMenuItem,
            this.senbToolStripMenuItem});
            this.使用コマンドToolStripMenuItem.Name = "使用コマンドToolStripMenuItem";
            this.使用コマンドToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.使用コマンドToolStripMenuItem.Text = "使用コマンド";
            this.使用コマンドToolStripMenuItem.Visible = false;
            // 
            // senebToolStripMenuItem
            // 
            this.senebToolStripMenuItem.Checked = true;
            this.senebToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.senebToolStripMenuItem.Name = "senebToolStripMenuItem";
            this.senebToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.senebToolStripMenuItem.Text = "seneb";
            this.senebToolStripMenuItem.Visible = false;
            this.senebToolStripMenuItem.Click += new System.EventHandler(this.senebToolStripMenuItem_Click);
            // 
            // senbToolStripMenuItem
            // 
            this.senbToolStripMenuItem.Checked = true;
            this.senbToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.senbToolStripMenuItem.Name = "senbToolStripMenuItem";
            this.senbToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.senbToolStripMenuItem.Text = "senb";
            this.senbToolStripMenuItem.Click += new System.EventHandler(this.senbToolStripMenuItem_Click);
            // 
            // portBatteryToolStripMenuItem
            // 
            this.portBatteryToolStripMenuItem.Name = "portBatteryToolStripMenuItem";
            this.portBatteryToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.portBatteryToolStripMenuItem.Text = "ポート＆バッテリー設定...";
            this.portBatteryToolStripMenuItem.Click += new System.EventHandler(this.portBatteryToolStripMenuItem_Click);
            // 
            // samplingToolStripMenuItem
            // 
            this.samplingToolStripMenuItem.Name = "samplingToolStripMenuItem";
            this.samplingToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.samplingToolStripMenuItem.Text = "サンプリング設定...";
            this.samplingToolStripMenuItem.Click += new System.EventHandler(this.samplingToolStripMenuItem_Click);
            // 
            // memoryReadToolStripMenuItem
            // 
            this.memoryReadToolStripMenuItem.Name = "memoryReadToolStripMenuItem";
            this.memoryReadToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.memoryReadToolStripMenuItem.Text = "メモリ読み出し...";
            this.memoryReadToolStripMenuItem.Click += new System.EventHandler(this.memoryReadToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.manualPDFToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(56, 22);
            this.helpToolStripMenuItem.Text = "ヘルプ";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.aboutToolStripMenuItem.Text = "About ...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // manualPDFToolStripMenuItem
            // 
            this.manualPDFToolStripMenuItem.Name = "manualPDFToolStripMenuItem";
            this.manualPDFToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.manualPDFToolStripMenuItem.Text = "Manual(PDF)";
            this.manualPDFToolStripMenuItem.Visible = false;
            this.manualPDFToolStripMenuItem.Click += new System.EventHandler(this.manualPDFToolStripMenuItem_Click);
            // 
            // button_run
            // 
            this.button_run.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_run.BackgroundImage")));
            this.button_run.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_run.Location = new System.Drawing.Point(12, 27);
            this.button_run.Name = "button_run";
            this.button_run.Size = new System.Drawing.Size(24, 24);
            this.button_run.TabIndex = 0;
            this.toolTip_run.SetToolTip(this.button_run, "実行");
            this.button_run.UseVisualStyleBackColor = true;
            this.button_run.Click += new System.EventHandler(this.button_run_Click);
            // 
            // button_memoryRun
            // 
            this.button_memoryRun.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_memoryRun.BackgroundImage")));
            this.button_memoryRun.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_memoryRun.Location = new System.Drawing.Point(35, 27);
            this.button_memoryRun.Name = "button_memoryRun";
            this.button_memoryRun.Size = new System.Drawing.Size(24, 24);
            this.button_memoryRun.TabIndex = 1;
            this.toolTip_run.SetToolTip(this.button_memoryRun, "記録実行");
            this.button_memoryRun.UseVisualStyleBackColor = true;
            this.button_memoryRun.Click += new System.EventHandler(this.button_memoryRun_Click);
            // 
            // button_stop
            // 
            this.button_stop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_stop.BackgroundImage")));
            this.button_stop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_stop.Location = new System.Drawing.Point(58, 27);
            this.button_stop.Name = "button_stop";
            this.button_stop.Size = new System.Drawing.Size(24, 24);
            this.button_stop.TabIndex = 2;
            this.toolTip_run.SetToolTip(this.button_stop, "停止");
            this.button_stop.UseVisualStyleBackColor = true;
            this.button_stop.Click += new System.EventHandler(this.button_stop_Click);
            // 
            // checkBox_DspMaxX
            // 
            this.checkBox_DspMaxX.AutoSize = true;
            this.checkBox_DspMaxX.Checked = true;
            this.checkBox_DspMaxX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DspMaxX.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_DspMaxX.Location = new System.Drawing.Point(56, 2);
            this.checkBox_DspMaxX.Name = "checkBox_DspMaxX";
            this.checkBox_DspMaxX.Size = new System.Drawing.Size(42, 15);
            this.checkBox_DspMaxX.TabIndex = 3;
            this.checkBox_DspMaxX.Text = "Ｘ軸";
            this.checkBox_DspMaxX.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.toolTip_run.SetToolTip(this.checkBox_DspMaxX, "Ｘ軸表示のＯＮ／ＯＦＦ");
            this.checkBox_DspMaxX.UseVisualStyleBackColor = true;
            this.checkBox_DspMaxX.CheckedChanged += new System.EventHandler(this.checkBox_DspMaxX_CheckedChanged);
            // 
            // checkBox_DspMaxY
            // 
            this.checkBox_DspMaxY.AutoSize = true;
            this.checkBox_DspMaxY.Checked = true;
            this.checkBox_DspMaxY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DspMaxY.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_DspMaxY.Location = new System.Drawing.Point(95, 2);
            this.checkBox_DspMaxY.Name = "checkBox_DspMaxY";
            this.checkBox_DspMaxY.Size = new System.Drawing.Size(42, 15);
            this.checkBox_DspMaxY.TabIndex = 4;
            this.checkBox_DspMaxY.Text = "Ｙ軸";
            this.checkBox_DspMaxY.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.toolTip_run.SetToolTip(this.checkBox_DspMaxY, "Ｙ軸表示のＯＮ／ＯＦＦ");
            this.checkBox_DspMaxY.UseVisualStyleBackColor = true;
            this.checkBox_DspMaxY.CheckedChanged += new System.EventHandler(this.checkBox_DspMaxY_CheckedChanged);
            // 
            // checkBox_DspMaxZ
            // 
            this.checkBox_DspMaxZ.AutoSize = true;
            this.checkBox_DspMaxZ.Checked = true;
            this.checkBox_DspMaxZ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DspMaxZ.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_DspMaxZ.Location = new System.Drawing.Point(134, 2);
            this.checkBox_DspMaxZ.Name = "checkBox_DspMaxZ";
            this.checkBox_DspMaxZ.Size = new System.Drawing.Size(42, 15);
            this.checkBox_DspMaxZ.TabIndex = 5;
            this.checkBox_DspMaxZ.Text = "Ｚ軸";
            this.checkBox_DspMaxZ.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.toolTip_run.SetToolTip(this.checkBox_DspMaxZ, "Ｚ軸表示のＯＮ／ＯＦＦ");
            this.checkBox_DspMaxZ.UseVisualStyleBackColor = true;
            this.checkBox_DspMaxZ.CheckedChanged += new System.EventHandler(this.checkBox_DspMaxZ_CheckedChanged);
            // 
            // numericUpDown_WidthTime
            // 
            this.numericUpDown_WidthTime.Location = new System.Drawing.Point(402, 35);
            this.numericUpDown_WidthTime.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDown_WidthTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_WidthTime.Name = "numericUpDown_WidthTime";
            this.numericUpDown_WidthTime.Size = new System.Drawing.Size(42, 19);
            this.numericUpDown_WidthTime.TabIndex = 6;
            this.numericUpDown_WidthTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_run.SetToolTip(this.numericUpDown_WidthTime, "画面横幅の表示時間");
            this.numericUpDown_WidthTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_WidthTime.ValueChanged += new System.EventHandler(this.numericUpDown_WidthTime_ValueChanged);
            // 
            // numericUpDown_HeightMG
            // 
            this.numericUpDown_HeightMG.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_HeightMG.Location = new System.Drawing.Point(477, 35);
            this.numericUpDown_HeightMG.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.numericUpDown_HeightMG.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_HeightMG.Name = "numericUpDown_HeightMG";
            this.numericUpDown_HeightMG.Size = new System.Drawing.Size(55, 19);
            this.numericUpDown_HeightMG.TabIndex = 7;
            this.numericUpDown_HeightMG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_run.SetToolTip(this.numericUpDown_HeightMG, "画面縦幅の表示ｍＧ");
            this.numericUpDown_HeightMG.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_HeightMG.ValueChanged += new System.EventHandler(this.numericUpDown_HeightMG_ValueChanged);
            // 
            // numericUpDown_HeightAD
            // 
            this.numericUpDown_HeightAD.Increment = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.numericUpDown_HeightAD.Location = new System.Drawing.Point(563, 35);
            this.numericUpDown_HeightAD.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numericUpDown_HeightAD.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.numericUpDown_HeightAD.Name = "numericUpDown_HeightAD";
            this.numericUpDown_HeightAD.Size = new System.Drawing.Size(52, 19);
            this.numericUpDown_HeightAD.TabIndex = 46;
            this.numericUpDown_HeightAD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip_run.SetToolTip(this.numericUpDown_HeightAD, "時間軸の表示補正");
            this.numericUpDown_HeightAD.Value = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.numericUpDown_HeightAD.Visible = false;
            this.numericUpDown_HeightAD.ValueChanged += new System.EventHandler(this.numericUpDown_HeightAD_ValueChanged);
            // 
            // pictureBox_LineColorMaxX
            // 
            this.pictureBox_LineColorMaxX.BackColor = System.Drawing.Color.Blue;
            this.pictureBox_LineColorMaxX.Location = new System.Drawing.Point(56, 16);
            this.pictureBox_LineColorMaxX.Name = "pictureBox_LineColorMaxX";
            this.pictureBox_LineColorMaxX.Size = new System.Drawing.Size(35, 9);
            this.pictureBox_LineColorMaxX.TabIndex = 10;
            this.pictureBox_LineColorMaxX.TabStop = false;
            // 
            // pictureBox_LineColorMaxY
            // 
            this.pictureBox_LineColorMaxY.BackColor = System.Drawing.Color.Red;
            this.pictureBox_LineColorMaxY.Location = new System.Drawing.Point(95, 15);
            this.pictureBox_LineColorMaxY.Name = "pictureBox_LineColorMaxY";
            this.pictureBox_LineColorMaxY.Size = new System.Drawing.Size(35, 9);
            this.pictureBox_LineColorMaxY.TabIndex = 12;
            this.pictureBox_LineColorMaxY.TabStop = false;
            // 
            // pictureBox_LineColorMaxZ
            // 
            this.pictureBox_LineColorMaxZ.BackColor = System.Drawing.Color.Green;
            this.pictureBox_LineColorMaxZ.Location = new System.Drawing.Point(134, 15);
            this.pictureBox_LineColorMaxZ.Name = "pictureBox_LineColorMaxZ";
            this.pictureBox_LineColorMaxZ.Size = new System.Drawing.Size(35, 9);
            this.pictureBox_LineColorMaxZ.TabIndex = 14;
            this.pictureBox_LineColorMaxZ.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Sylfaen", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(402, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 16);
            this.label2.TabIndex = 19;
            this.label2.Text = "Disp_width";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Sylfaen", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(477, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 16);
            this.label3.TabIndex = 21;
            this.label3.Text = "Disp_height";
            // 
            // timer_drawTiming
            // 
            this.timer_drawTiming.Interval = 500;
            this.timer_drawTiming.Tick += new System.EventHandler(this.timer_drawTiming_Tick);
            // 
            // timer_BatteryCheckTmg
            // 
            this.timer_BatteryCheckTmg.Interval = 30000;
            this.timer_BatteryCheckTmg.Tick += new System.EventHandler(this.timer_BatteryCheckTmg_Tick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Sylfaen", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(444, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 16);
            this.label4.TabIndex = 22;
            this.label4.Text = "秒";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Sylfaen", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(531, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 16);
            this.label5.TabIndex = 23;
            this.label5.Text = "mG";
            // 
            // pictureBox_battHigh
            // 
            this.pictureBox_battHigh.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_battHigh.Image")));
            this.pictureBox_battHigh.Location = new System.Drawing.Point(13, 132);
            this.pictureBox_battHigh.Name = "pictureBox_battHigh";
            this.pictureBox_battHigh.Size = new System.Drawing.Size(69, 64);
            this.pictureBox_battHigh.TabIndex = 24;
            this.pictureBox_battHigh.TabStop = false;
            this.pictureBox_battHigh.Visible = false;
            // 
            // pictureBox_battMid
            // 
            this.pictureBox_battMid.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_battMid.Image")));
            this.pictureBox_battMid.Location = new System.Drawing.Point(13, 202);
            this.pictureBox_battMid.Name = "pictureBox_battMid";
            this.pictureBox_battMid.Size = new System.Drawing.Size(69, 64);
            this.pictureBox_battMid.TabIndex = 25;
            this.pictureBox_battMid.TabStop = false;
            this.pictureBox_battMid.Visible = false;
            // 
            // pictureBox_battLow
            // 
            this.pictureBox_battLow.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_battLow.Image")));
            this.pictureBox_battLow.Location = new System.Drawing.Point(13, 272);
            this.pictureBox_battLow.Name = "pictureBox_battLow";
            this.pictureBox_battLow.Size = new System.Drawing.Size(69, 64);
            this.pictureBox_battLow.TabIndex = 26;
            this.pictureBox_battLow.TabStop = false;
            this.pictureBox_battLow.Visible = false;
            // 
            // pictureBox_battNon
            // 
            this.pictureBox_battNon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_battNon.Image")));
            this.pictureBox_battNon.Location = new System.Drawing.Point(13, 342);
            this.pictureBox_battNon.Name = "pictureBox_battNon";
            this.pictureBox_battNon.Size = new System.Drawing.Size(69, 64);
            this.pictureBox_battNon.TabIndex = 27;
            this.pictureBox_battNon.TabStop = false;
            this.pictureBox_battNon.Visible = false;
            // 
            // timer_memoryDrawTiming
            // 
            this.timer_memoryDrawTiming.Interval = 500;
            this.timer_memoryDrawTiming.Tick += new System.EventHandler(this.timer_memoryDrawTiming_Tick);
            // 
            // timer_drawTrgTiming
            // 
            this.timer_drawTrgTiming.Interval = 500;
            this.timer_drawTrgTiming.Tick += new System.EventHandler(this.timer_drawTrgTiming_Tick);
            // 
            // panel_Melririx
            // 
            this.panel_Melririx.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panel_Melririx.Controls.Add(this.listBox_MaxRange);
            this.panel_Melririx.Controls.Add(this.label1);
            this.panel_Melririx.Controls.Add(this.pictureBox_LineColorMaxX);
            this.panel_Melririx.Controls.Add(this.label9);
            this.panel_Melririx.Controls.Add(this.checkBox_DspMaxZ);
            this.panel_Melririx.Controls.Add(this.checkBox_DspMaxY);
            this.panel_Melririx.Controls.Add(this.checkBox_DspMaxX);
            this.panel_Melririx.Controls.Add(this.checkBox_DispMelririx);
            this.panel_Melririx.Controls.Add(this.pictureBox_LineColorMaxY);
            this.panel_Melririx.Controls.Add(this.pictureBox_LineColorMaxZ);
            this.panel_Melririx.Location = new System.Drawing.Point(88, 27);
            this.panel_Melririx.Name = "panel_Melririx";
            this.panel_Melririx.Size = new System.Drawing.Size(256, 28);
            this.panel_Melririx.TabIndex = 40;
            // 
            // listBox_MaxRange
            // 
            this.listBox_MaxRange.FormattingEnabled = true;
            this.listBox_MaxRange.ItemHeight = 12;
            this.listBox_MaxRange.Items.AddRange(new object[] {
            "10G",
            "6.7G",
            "3.3G",
            "2.5G",
            "無し"});
            this.listBox_MaxRange.Location = new System.Drawing.Point(205, 0);
            this.listBox_MaxRange.Name = "listBox_MaxRange";
            this.listBox_MaxRange.Size = new System.Drawing.Size(49, 28);
            this.listBox_MaxRange.TabIndex = 38;
            this.listBox_MaxRange.Visible = false;
            this.listBox_MaxRange.SelectedIndexChanged += new System.EventHandler(this.listBox_MaxRange_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(171, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 12);
            this.label1.TabIndex = 41;
            this.label1.Text = "Range";
            this.label1.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(175, 2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 12);
            this.label9.TabIndex = 40;
            this.label9.Text = "Max";
            this.label9.Visible = false;
            // 
            // checkBox_DispMelririx
            // 
            this.checkBox_DispMelririx.AutoSize = true;
            this.checkBox_DispMelririx.Checked = true;
            this.checkBox_DispMelririx.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DispMelririx.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_DispMelririx.Location = new System.Drawing.Point(3, 8);
            this.checkBox_DispMelririx.Name = "checkBox_DispMelririx";
            this.checkBox_DispMelririx.Size = new System.Drawing.Size(57, 15);
            this.checkBox_DispMelririx.TabIndex = 37;
            this.checkBox_DispMelririx.Text = "加速度";
            this.checkBox_DispMelririx.UseVisualStyleBackColor = true;
            this.checkBox_DispMelririx.CheckedChanged += new System.EventHandler(this.checkBox_DispMelririx_CheckedChanged);
            // 
            // timer_drawTimingSene
            // 
            this.timer_drawTimingSene.Interval = 500;
            this.timer_drawTimingSene.Tick += new System.EventHandler(this.timer_drawTimingSene_Tick);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Sylfaen", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(560, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 16);
            this.label7.TabIndex = 47;
            this.label7.Text = "AD height";
            this.label7.Visible = false;
            // 
            // checkBox_DispAD
            // 
            this.checkBox_DispAD.AutoSize = true;
            this.checkBox_DispAD.Checked = true;
            this.checkBox_DispAD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DispAD.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_DispAD.Location = new System.Drawing.Point(4, 2);
            this.checkBox_DispAD.Name = "checkBox_DispAD";
            this.checkBox_DispAD.Size = new System.Drawing.Size(49, 15);
            this.checkBox_DispAD.TabIndex = 37;
            this.checkBox_DispAD.Text = "AD値";
            this.checkBox_DispAD.UseVisualStyleBackColor = true;
            this.checkBox_DispAD.CheckedChanged += new System.EventHandler(this.checkBox_DispAD_CheckedChanged);
            // 
            // pictureBox_LineColorMaxAD
            // 
            this.pictureBox_LineColorMaxAD.BackColor = System.Drawing.Color.Cyan;
            this.pictureBox_LineColorMaxAD.Location = new System.Drawing.Point(4, 16);
            this.pictureBox_LineColorMaxAD.Name = "pictureBox_LineColorMaxAD";
            this.pictureBox_LineColorMaxAD.Size = new System.Drawing.Size(35, 10);
            this.pictureBox_LineColorMaxAD.TabIndex = 12;
            this.pictureBox_LineColorMaxAD.TabStop = false;
            // 
            // panel_AD
            // 
            this.panel_AD.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panel_AD.Controls.Add(this.pictureBox_LineColorMaxAD);
            this.panel_AD.Controls.Add(this.checkBox_DispAD);
            this.panel_AD.Location = new System.Drawing.Point(345, 27);
            this.panel_AD.Name = "panel_AD";
            this.panel_AD.Size = new System.Drawing.Size(50, 28);
            this.panel_AD.TabIndex = 45;
            this.panel_AD.Visible = false;
            // 
            // dispList1
            // 
            this.dispList1.ForDispText = false;
            this.dispList1.Location = new System.Drawing.Point(8, 57);
            this.dispList1.Name = "dispList1";
            this.dispList1.Size = new System.Drawing.Size(612, 131);
            this.dispList1.TabIndex = 48;
            this.dispList1.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 446);
            this.Controls.Add(this.dispList1);
            this.Controls.Add(this.numericUpDown_HeightAD);
            this.Controls.Add(this.panel_AD);
            this.Controls.Add(this.panel_Melririx);
            this.Controls.Add(this.pictureBox_battNon);
            this.Controls.Add(this.pictureBox_battLow);
            this.Controls.Add(this.pictureBox_battMid);
            this.Controls.Add(this.pictureBox_battHigh);
            this.Controls.Add(this.numericUpDown_HeightMG);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numericUpDown_WidthTime);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button_stop);
            this.Controls.Add(this.button_memoryRun);
            this.Controls.Add(this.button_run);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label7);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MelririxViewerHyper";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_WidthTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HeightMG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_HeightAD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LineColorMaxX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LineColorMaxY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LineColorMaxZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_battHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_battMid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_battLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_battNon)).EndInit();
            this.panel_Melririx.ResumeLayout(false);
            this.panel_Melririx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_LineColorMaxAD)).EndInit();
            this.panel_AD.ResumeLayout(false);
            this.panel_AD.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox checkBox_DispAD;
        private System.Windows.Forms.PictureBox pictureBox_LineColorMaxAD;
        private System.Windows.Forms.Panel panel_AD;
        private DispList dispList1;
        private System.Windows.Forms.ToolStripMenuItem 設定ファイルを削除後終了ToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer_drawTimingSene;
        private System.Windows.Forms.ToolStripMenuItem 使用コマンドToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem senebToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem senbToolStripMenuItem;
        private System.Windows.Forms.NumericUpDown numericUpDown_HeightAD;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel_Melririx;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox checkBox_DispMelririx;
        private System.Windows.Forms.ListBox listBox_MaxRange;
        private System.Windows.Forms.Timer timer_drawTrgTiming;
        private System.Windows.Forms.ToolStripMenuItem allPortCloseToolStripMenuItem;
        private System.Windows.Forms.Timer timer_memoryDrawTiming;
        private System.Windows.Forms.ToolStripMenuItem memoryReadToolStripMenuItem;
        private System.Windows.Forms.Timer timer_drawTiming;
        private System.Windows.Forms.Timer timer_BatteryCheckTmg;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem portBatteryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem samplingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manualPDFToolStripMenuItem;
        private System.Windows.Forms.Button button_run;
        private System.Windows.Forms.ToolTip toolTip_run;
        private System.Windows.Forms.Button button_memoryRun;
        private System.Windows.Forms.Button button_stop;
        private System.Windows.Forms.CheckBox checkBox_DspMaxX;
        private System.Windows.Forms.CheckBox checkBox_DspMaxY;
        private System.Windows.Forms.CheckBox checkBox_DspMaxZ;
        private System.Windows.Forms.PictureBox pictureBox_LineColorMaxX;
        private System.Windows.Forms.PictureBox pictureBox_LineColorMaxY;
        private System.Windows.Forms.PictureBox pictureBox_LineColorMaxZ;
        private System.Windows.Forms.NumericUpDown numericUpDown_WidthTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDown_HeightMG;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox_battHigh;
        private System.Windows.Forms.PictureBox pictureBox_battMid;
        private System.Windows.Forms.PictureBox pictureBox_battLow;
        private System.Windows.Forms.PictureBox pictureBox_battNon;
    }
}
