/*
 * A modal dialog for the memory list. The caller passes in settings and up to seven received
 * memory-list entries. The form lets the user pick a COM port, a label, a CSV file name, an
 * overwrite flag, an output folder and a time format, and choose one list entry. Load fills all
 * seven port lists but restores only the No.1 row from m_settingData, then enables controls
 * according to m_iInitType. The read, clear and OK handlers copy the No.1 row back into
 * m_settingData, set a new m_iInitType (1, 3 or 2) and close, so the caller learns the outcome
 * from both the DialogResult and m_settingData.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace MelririxViewer
{
    public class dlgMemDisp : Form
    {
        /// <summary>
        /// Settings shared with the caller. setData replaces the default instance, Load reads from
        /// it, and the button handlers write the user's choices back into it.
        /// </summary>
        public settingData m_settingData;
        /// <summary>
        /// Holds seven entries, one per row No.1 to No.7, all created in the constructor.
        /// </summary>
        public SenbCmd[] m_arrSenbCmd;
        public SensorStream[] m_arrPort;
        public dataReceiveSenbCmd[] m_lstSenbCmdRcvDat;
        /// <summary>
        /// The seven received memory-list strings. Load shows them, and enables entry selection,
        /// only when memlr_data1 is non-empty.
        /// </summary>
        public dataReceiveMemlrCmd m_ReceiveMemlrCmd;
        /// <summary>
        /// Cleared at the end of Load.
        /// </summary>
        public bool m_flgReadNow;  

        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Button button_crearMemlist;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.CheckBox checkBox_WriteTimeFormat;
        private System.Windows.Forms.TextBox textBox_csvFileNamePort7;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_folderName;
        private System.Windows.Forms.Button button_reference;
        private System.Windows.Forms.CheckBox checkBox_OverWritePort7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.TextBox textBox_labelPort7;
        private System.Windows.Forms.ListBox listBox_PortNoPort7;
        private System.Windows.Forms.CheckBox checkBox_sniffPort7;
        private System.Windows.Forms.CheckBox checkBox_OverWritePort6;
        private System.Windows.Forms.CheckBox checkBox_PortNo7;
        private System.Windows.Forms.TextBox textBox_csvFileNamePort6;
        private System.Windows.Forms.TextBox textBox_labelPort6;
        private System.Windows.Forms.ListBox listBox_PortNoPort6;
        private System.Windows.Forms.CheckBox checkBox_sniffPort6;
        private System.Windows.Forms.CheckBox checkBox_PortNo6;
        private System.Windows.Forms.CheckBox checkBox_OverWritePort5;
        private System.Windows.Forms.TextBox textBox_csvFileNamePort5;
        private System.Windows.Forms.TextBox textBox_labelPort5;
        private System.Windows.Forms.ListBox listBox_PortNoPort5;
        private System.Windows.Forms.CheckBox checkBox_sniffPort5;
        private System.Windows.Forms.CheckBox checkBox_PortNo5;
        private System.Windows.Forms.CheckBox checkBox_OverWritePort4;
        private System.Windows.Forms.TextBox textBox_csvFileNamePort4;
        private System.Windows.Forms.TextBox textBox_labelPort4;
        private System.Windows.Forms.ListBox listBox_PortNoPort4;
        private System.Windows.Forms.CheckBox checkBox_sniffPort4;
        private System.Windows.Forms.CheckBox checkBox_PortNo4;
        private System.Windows.Forms.CheckBox checkBox_OverWritePort3;
        private System.Windows.Forms.TextBox textBox_csvFileNamePort3;
        private System.Windows.Forms.TextBox textBox_labelPort3;
        private System.Windows.Forms.ListBox listBox_PortNoPort3;
        private System.Windows.Forms.CheckBox checkBox_sniffPort3;
        private System.Windows.Forms.CheckBox checkBox_PortNo3;
        private System.Windows.Forms.CheckBox checkBox_OverWritePort2;
        private System.Windows.Forms.TextBox textBox_csvFileNamePort2;
        private System.Windows.Forms.TextBox textBox_labelPort2;
        private System.Windows.Forms.ListBox listBox_PortNoPort2;
        private System.Windows.Forms.CheckBox checkBox_sniffPort2;
        private System.Windows.Forms.CheckBox checkBox_PortNo2;
        private System.Windows.Forms.CheckBox checkBox_OverWritePort1;
        private System.Windows.Forms.TextBox textBox_csvFileNamePort1;
        private System.Windows.Forms.TextBox textBox_labelPort1;
        private System.Windows.Forms.ListBox listBox_PortNoPort1;
        private System.Windows.Forms.CheckBox checkBox_sniffPort1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_memList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox_PortNo1;
        private System.Windows.Forms.GroupBox groupBox_memList;
        private System.Windows.Forms.RadioButton radioButton_memList7;
        private System.Windows.Forms.RadioButton radioButton_memList6;
        private System.Windows.Forms.RadioButton radioButton_memList5;
        private System.Windows.Forms.RadioButton radioButton_memList4;
        private System.Windows.Forms.RadioButton radioButton_memList3;
        private System.Windows.Forms.RadioButton radioButton_memList2;
        private System.Windows.Forms.GroupBox groupBox_batterySetting;
        private System.Windows.Forms.TextBox textBox_batteryMid;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_batteryHigh;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_batterylow;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox checkBox_BatteryCheckOn;
        private System.Windows.Forms.Button button_readMemlist;
        private System.Windows.Forms.RadioButton radioButton_memList1;

        //------------
        // コンストラクタ
        //------------
        public dlgMemDisp()
        {
            // Runs first so every control exists before any later code touches the form.
            InitializeComponent();
            m_settingData = new settingData();
            m_ReceiveMemlrCmd = new dataReceiveMemlrCmd();
            // The seven strings start empty rather than null, so Load's Length checks work even if
            // setMemlrData is never called.
            m_ReceiveMemlrCmd.memlr_data1 = "";
            m_ReceiveMemlrCmd.memlr_data2 = "";
            m_ReceiveMemlrCmd.memlr_data3 = "";
            m_ReceiveMemlrCmd.memlr_data4 = "";
            m_ReceiveMemlrCmd.memlr_data5 = "";
            m_ReceiveMemlrCmd.memlr_data6 = "";
            m_ReceiveMemlrCmd.memlr_data7 = "";
            // Seven slots, matching the seven port rows on the form.
            m_arrPort = new SensorStream[7];
            m_arrSenbCmd = new SenbCmd[7];
            for (int i = 0; i < 7; i++)
            {
                m_arrPort[i] = new SensorStream();
                m_arrSenbCmd[i] = new SenbCmd();
            }
        }
        //------------
        // Dispose
        //------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //------------
        // InitializeComponent
        //------------
        private void InitializeComponent()
        {
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.checkBox_WriteTimeFormat = new System.Windows.Forms.CheckBox();
            this.textBox_csvFileNamePort7 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_folderName = new System.Windows.Forms.TextBox();
            this.button_reference = new System.Windows.Forms.Button();
            this.checkBox_OverWritePort7 = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_crearMemlist = new System.Windows.Forms.Button();
            this.groupBox_memList = new System.Windows.Forms.GroupBox();
            this.radioButton_memList7 = new System.Windows.Forms.RadioButton();
            this.radioButton_memList6 = new System.Windows.Forms.RadioButton();
            this.radioButton_memList5 = new System.Windows.Forms.RadioButton();
            this.radioButton_memList4 = new System.Windows.Forms.RadioButton();
            this.radioButton_memList3 = new System.Windows.Forms.RadioButton();
            this.radioButton_memList2 = new System.Windows.Forms.RadioButton();
            this.radioButton_memList1 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_memList = new System.Windows.Forms.TextBox();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.groupBox_batterySetting = new System.Windows.Forms.GroupBox();
            this.textBox_batteryMid = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_batteryHigh = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_batterylow = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.checkBox_BatteryCheckOn = new System.Windows.Forms.CheckBox();
            this.textBox_labelPort7 = new System.Windows.Forms.TextBox();
            this.listBox_PortNoPort7 = new System.Windows.Forms.ListBox();
            this.checkBox_sniffPort7 = new System.Windows.Forms.CheckBox();
            this.checkBox_OverWritePort6 = new System.Windows.Forms.CheckBox();
            this.checkBox_PortNo7 = new System.Windows.Forms.CheckBox();
            this.textBox_csvFileNamePort6 = new System.Windows.Forms.TextBox();
            this.textBox_labelPort6 = new System.Windows.Forms.TextBox();
            this.listBox_PortNoPort6 = new System.Windows.Forms.ListBox();
            this.checkBox_sniffPort6 = new System.Windows.Forms.CheckBox();
            this.checkBox_PortNo6 = new System.Windows.Forms.CheckBox();
            this.checkBox_OverWritePort5 = new System.Windows.Forms.CheckBox();
            this.textBox_csvFileNamePort5 = new System.Windows.Forms.TextBox();
            this.textBox_labelPort5 = new System.Windows.Forms.TextBox();
            this.listBox_PortNoPort5 = new System.Windows.Forms.ListBox();
            this.checkBox_sniffPort5 = new System.Windows.Forms.CheckBox();
            this.checkBox_PortNo5 = new System.Windows.Forms.CheckBox();
            this.checkBox_OverWritePort4 = new System.Windows.Forms.CheckBox();
            this.textBox_csvFileNamePort4 = new System.Windows.Forms.TextBox();
            this.textBox_labelPort4 = new System.Windows.Forms.TextBox();
            this.listBox_PortNoPort4 = new System.Windows.Forms.ListBox();
            this.checkBox_sniffPort4 = new System.Windows.Forms.CheckBox();
            this.checkBox_PortNo4 = new System.Windows.Forms.CheckBox();
            this.checkBox_OverWritePort3 = new System.Windows.Forms.CheckBox();
            this.textBox_csvFileNamePort3 = new System.Windows.Forms.TextBox();
            this.textBox_labelPort3 = new System.Windows.Forms.TextBox();
            this.listBox_PortNoPort3 = new System.Windows.Forms.ListBox();
            this.checkBox_sniffPort3 = new System.Windows.Forms.CheckBox();
            this.checkBox_PortNo3 = new System.Windows.Forms.CheckBox();
            this.checkBox_OverWritePort2 = new System.Windows.Forms.CheckBox();
            this.textBox_csvFileNamePort2 = new System.Windows.Forms.TextBox();
            this.textBox_labelPort2 = new System.Windows.Forms.TextBox();
            this.listBox_PortNoPort2 = new System.Windows.Forms.ListBox();
            this.checkBox_sniffPort2 = new System.Windows.Forms.CheckBox();
            this.checkBox_PortNo2 = new System.Windows.Forms.CheckBox();
            this.checkBox_OverWritePort1 = new System.Windows.Forms.CheckBox();
            this.textBox_csvFileNamePort1 = new System.Windows.Forms.TextBox();
            this.textBox_labelPort1 = new System.Windows.Forms.TextBox();
            this.listBox_PortNoPort1 = new System.Windows.Forms.ListBox();
            this.checkBox_sniffPort1 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox_PortNo1 = new System.Windows.Forms.CheckBox();
            this.button_readMemlist = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.groupBox_memList.SuspendLayout();
            this.groupBox_batterySetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox_WriteTimeFormat
            // 
            this.checkBox_WriteTimeFormat.AutoSize = true;
            this.checkBox_WriteTimeFormat.Location = new System.Drawing.Point(127, 223);
            this.checkBox_WriteTimeFormat.Name = "checkBox_WriteTimeFormat";
            this.checkBox_WriteTimeFormat.Size = new System.Drawing.Size(302, 16);
            this.checkBox_WriteTimeFormat.TabIndex = 4;
            this.checkBox_WriteTimeFormat.Text = "ファイル出力時の時刻フォーマットを“HHMMSSmmm”にする";
            this.checkBox_WriteTimeFormat.UseVisualStyleBackColor = true;
            // 
            // textBox_csvFileNamePort7
            // 
            this.textBox_csvFileNamePort7.Location = new System.Drawing.Point(314, 311);
            this.textBox_csvFileNamePort7.Name = "textBox_csvFileNamePort7";
            this.textBox_csvFileNamePort7.Size = new System.Drawing.Size(184, 19);
            this.textBox_csvFileNamePort7.TabIndex = 192;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 199);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 12);
            this.label7.TabIndex = 50;
            this.label7.Text = "ファイル出力フォルダ名";
            // 
            // textBox_folderName
            // 
            this.textBox_folderName.Location = new System.Drawing.Point(127, 196);
            this.textBox_folderName.Name = "textBox_folderName";
            this.textBox_folderName.Size = new System.Drawing.Size(350, 19);
            this.textBox_folderName.TabIndex = 2;
            // 
            // button_reference
            // 
            this.button_reference.Location = new System.Drawing.Point(483, 194);
            this.button_reference.Name = "button_reference";
            this.button_reference.Size = new System.Drawing.Size(37, 23);
            this.button_reference.TabIndex = 3;
            this.button_reference.Text = "Ref...";
            this.button_reference.UseVisualStyleBackColor = true;
            this.button_reference.Click += new System.EventHandler(this.button_reference_Click);
            // 
            // checkBox_OverWritePort7
            // 
            this.checkBox_OverWritePort7.AutoSize = true;
            this.checkBox_OverWritePort7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_OverWritePort7.Checked = true;
            this.checkBox_OverWritePort7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_OverWritePort7.Location = new System.Drawing.Point(511, 314);
            this.checkBox_OverWritePort7.Name = "checkBox_OverWritePort7";
            this.checkBox_OverWritePort7.Size = new System.Drawing.Size(15, 14);
            this.checkBox_OverWritePort7.TabIndex = 193;
            this.checkBox_OverWritePort7.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.Controls.Add(this.button_crearMemlist);
            this.panel1.Controls.Add(this.groupBox_memList);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.textBox_memList);
            this.panel1.Controls.Add(this.button_Cancel);
            this.panel1.Controls.Add(this.button_OK);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.checkBox_WriteTimeFormat);
            this.panel1.Controls.Add(this.textBox_folderName);
            this.panel1.Controls.Add(this.button_reference);
            this.panel1.Controls.Add(this.groupBox_batterySetting);
            this.panel1.Location = new System.Drawing.Point(-1, 67);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(545, 281);
            this.panel1.TabIndex = 5;
            // 
            // button_crearMemlist
            // 
            this.button_crearMemlist.Location = new System.Drawing.Point(8, 139);
            this.button_crearMemlist.Name = "button_crearMemlist";
            this.button_crearMemlist.Size = new System.Drawing.Size(51, 40);
            this.button_crearMemlist.TabIndex = 147;
            this.button_crearMemlist.Text = "メモリ  クリア";
            this.button_crearMemlist.UseVisualStyleBackColor = true;
            this.button_crearMemlist.Click += new System.EventHandler(this.button_crearMemlist_Click);
            // 
            // groupBox_memList
            // 
            this.groupBox_memList.Controls.Add(this.radioButton_memList7);
            this.groupBox_memList.Controls.Add(this.radioButton_memList6);
            this.groupBox_memList.Controls.Add(this.radioButton_memList5);
            this.groupBox_memList.Controls.Add(this.radioButton_memList4);
            this.groupBox_memList.Controls.Add(this.radioButton_memList3);
            this.groupBox_memList.Controls.Add(this.radioButton_memList2);
            this.groupBox_memList.Controls.Add(this.radioButton_memList1);
            this.groupBox_memList.Location = new System.Drawing.Point(429, 4);
            this.groupBox_memList.Name = "groupBox_memList";
            this.groupBox_memList.Size = new System.Drawing.Size(109, 175);
            this.groupBox_memList.TabIndex = 1;
            this.groupBox_memList.TabStop = false;
            this.groupBox_memList.Text = "表示リストNo.";
            // 
            // radioButton_memList7
            // 
            this.radioButton_memList7.AutoSize = true;
            this.radioButton_memList7.Location = new System.Drawing.Point(20, 153);
            this.radioButton_memList7.Name = "radioButton_memList7";
            this.radioButton_memList7.Size = new System.Drawing.Size(57, 16);
            this.radioButton_memList7.TabIndex = 6;
            this.radioButton_memList7.TabStop = true;
            this.radioButton_memList7.Text = "mem 7";
            this.radioButton_memList7.UseVisualStyleBackColor = true;
            this.radioButton_memList7.CheckedChanged += new System.EventHandler(this.radioButton_memList_CheckedChanged);
            // 
            // radioButton_memList6
            // 
            this.radioButton_memList6.AutoSize = true;
            this.radioButton_memList6.Location = new System.Drawing.Point(20, 131);
            this.radioButton_memList6.Name = "radioButton_memList6";
            this.radioButton_memList6.Size = new System.Drawing.Size(57, 16);
            this.radioButton_memList6.TabIndex = 5;
            this.radioButton_memList6.TabStop = true;
            this.radioButton_memList6.Text = "mem 6";
            this.radioButton_memList6.UseVisualStyleBackColor = true;
            this.radioButton_memList6.CheckedChanged += new System.EventHandler(this.radioButton_memList_CheckedChanged);
            // 
            // radioButton_memList5
            // 
            this.radioButton_memList5.AutoSize = true;
            this.radioButton_memList5.Location = new System.Drawing.Point(20, 109);
            this.radioButton_memList5.Name = "radioButton_memList5";
            this.radioButton_memList5.Size = new System.Drawing.Size(57, 16);
            this.radioButton_memList5.TabIndex = 4;
            this.radioButton_memList5.TabStop = true;
            this.radioButton_memList5.Text = "mem 5";
            this.radioButton_memList5.UseVisualStyleBackColor = true;
            this.radioButton_memList5.CheckedChanged += new System.EventHandler(this.radioButton_memList_CheckedChanged);
            // 
            // radioButton_memList4
            // 
            this.radioButton_memList4.AutoSize = true;
            this.radioButton_memList4.Location = new System.Drawing.Point(20, 87);
            this.radioButton_memList4.Name = "radioButton_memList4";
            this.radioButton_memList4.Size = new System.Drawing.Size(57, 16);
            this.radioButton_memList4.TabIndex = 3;
            this.radioButton_memList4.TabStop = true;
            this.radioButton_memList4.Text = "mem 4";
            this.radioButton_memList4.UseVisualStyleBackColor = true;
            this.radioButton_memList4.CheckedChanged += new System.EventHandler(this.radioButton_memList_CheckedChanged);
            // 
            // radioButton_memList3
            // 
            this.radioButton_memList3.AutoSize = true;
            this.radioButton_memList3.Location = new System.Drawing.Point(20, 65);
            this.radioButton_memList3.Name = "radioButton_memList3";
            this.radioButton_memList3.Size = new System.Drawing.Size(57, 16);
            this.radioButton_memList3.TabIndex = 2;
            this.radioButton_memList3.TabStop = true;
            this.radioButton_memList3.Text = "mem 3";
            this.radioButton_memList3.UseVisualStyleBackColor = true;
            this.radioButton_memList3.CheckedChanged += new System.EventHandler(this.radioButton_memList_CheckedChanged);
            // 
            // radioButton_memList2
            // 
            this.radioButton_memList2.AutoSize = true;
            this.radioButton_memList2.Location = new System.Drawing.Point(20, 43);
            this.radioButton_memList2.Name = "radioButton_memList2";
            this.radioButton_memList2.Size = new System.Drawing.Size(57, 16);
            this.radioButton_memList2.TabIndex = 1;
            this.radioButton_memList2.TabStop = true;
            this.radioButton_memList2.Text = "mem 2";
            this.radioButton_memList2.UseVisualStyleBackColor = true;
            this.radioButton_memList2.CheckedChanged += new System.EventHandler(this.radioButton_memList_CheckedChanged);
            // 
            // radioButton_memList1
            // 
            this.radioButton_memList1.AutoSize = true;
            this.radioButton_memList1.Location = new System.Drawing.Point(20, 21);
            this.radioButton_memList1.Name = "radioButton_memList1";
            this.radioButton_memList1.Size = new System.Drawing.Size(57, 16);
            this.radioButton_memList1.TabIndex = 0;
            this.radioButton_memList1.TabStop = true;
            this.radioButton_memList1.Text = "mem 1";
            this.radioButton_memList1.UseVisualStyleBackColor = true;
            this.radioButton_memList1.CheckedChanged += new System.EventHandler(this.radioButton_memList_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 144;
            this.label1.Text = "メモリリスト";
            // 
            // textBox_memList
            // 
            this.textBox_memList.Location = new System.Drawing.Point(65, 11);
            this.textBox_memList.Multiline = true;
            this.textBox_memList.Name = "textBox_memList";
            this.textBox_memList.ReadOnly = true;
            this.textBox_memList.Size = new System.Drawing.Size(358, 168);
            this.textBox_memList.TabIndex = 0;
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(455, 249);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 6;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // button_OK
            // 
            this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_OK.Location = new System.Drawing.Point(348, 249);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 5;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // groupBox_batterySetting
            // 
            this.groupBox_batterySetting.Controls.Add(this.textBox_batteryMid);
            this.groupBox_batterySetting.Controls.Add(this.label8);
            this.groupBox_batterySetting.Controls.Add(this.textBox_batteryHigh);
            this.groupBox_batterySetting.Controls.Add(this.label13);
            this.groupBox_batterySetting.Controls.Add(this.label9);
            this.groupBox_batterySetting.Controls.Add(this.textBox_batterylow);
            this.groupBox_batterySetting.Controls.Add(this.label10);
            this.groupBox_batterySetting.Controls.Add(this.label14);
            this.groupBox_batterySetting.Controls.Add(this.label12);
            this.groupBox_batterySetting.Controls.Add(this.label11);
            this.groupBox_batterySetting.Controls.Add(this.checkBox_BatteryCheckOn);
            this.groupBox_batterySetting.Location = new System.Drawing.Point(19, 256);
            this.groupBox_batterySetting.Name = "groupBox_batterySetting";
            this.groupBox_batterySetting.Size = new System.Drawing.Size(507, 74);
            this.groupBox_batterySetting.TabIndex = 146;
            this.groupBox_batterySetting.TabStop = false;
            this.groupBox_batterySetting.Visible = false;
            // 
            // textBox_batteryMid
            // 
            this.textBox_batteryMid.Location = new System.Drawing.Point(256, 39);
            this.textBox_batteryMid.Name = "textBox_batteryMid";
            this.textBox_batteryMid.Size = new System.Drawing.Size(36, 19);
            this.textBox_batteryMid.TabIndex = 58;
            this.textBox_batteryMid.Text = "3.5";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(21, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(151, 12);
            this.label8.TabIndex = 53;
            this.label8.Text = "バッテリ残量のインジケータ設定";
            // 
            // textBox_batteryHigh
            // 
            this.textBox_batteryHigh.Location = new System.Drawing.Point(106, 39);
            this.textBox_batteryHigh.Name = "textBox_batteryHigh";
            this.textBox_batteryHigh.Size = new System.Drawing.Size(36, 19);
            this.textBox_batteryHigh.TabIndex = 55;
            this.textBox_batteryHigh.Text = "3.9";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(448, 42);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(39, 12);
            this.label13.TabIndex = 62;
            this.label13.Text = "v 以上";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(58, 42);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 12);
            this.label9.TabIndex = 54;
            this.label9.Text = "３本表示";
            // 
            // textBox_batterylow
            // 
            this.textBox_batterylow.Location = new System.Drawing.Point(406, 39);
            this.textBox_batterylow.Name = "textBox_batterylow";
            this.textBox_batterylow.Size = new System.Drawing.Size(36, 19);
            this.textBox_batterylow.TabIndex = 61;
            this.textBox_batterylow.Text = "3.25";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(148, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 12);
            this.label10.TabIndex = 56;
            this.label10.Text = "v 以上";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(358, 42);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(49, 12);
            this.label14.TabIndex = 60;
            this.label14.Text = "１本表示";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(208, 42);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 12);
            this.label12.TabIndex = 57;
            this.label12.Text = "２本表示";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(298, 42);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 12);
            this.label11.TabIndex = 59;
            this.label11.Text = "v 以上";
            // 
            // checkBox_BatteryCheckOn
            // 
            this.checkBox_BatteryCheckOn.AutoSize = true;
            this.checkBox_BatteryCheckOn.Checked = true;
            this.checkBox_BatteryCheckOn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_BatteryCheckOn.Location = new System.Drawing.Point(10, -1);
            this.checkBox_BatteryCheckOn.Name = "checkBox_BatteryCheckOn";
            this.checkBox_BatteryCheckOn.Size = new System.Drawing.Size(195, 16);
            this.checkBox_BatteryCheckOn.TabIndex = 196;
            this.checkBox_BatteryCheckOn.Text = "実行中もバッテリ残量のチェックを行う";
            this.checkBox_BatteryCheckOn.UseVisualStyleBackColor = true;
            this.checkBox_BatteryCheckOn.Visible = false;
            // 
            // textBox_labelPort7
            // 
            this.textBox_labelPort7.Location = new System.Drawing.Point(152, 311);
            this.textBox_labelPort7.Name = "textBox_labelPort7";
            this.textBox_labelPort7.Size = new System.Drawing.Size(97, 19);
            this.textBox_labelPort7.TabIndex = 191;
            // 
            // listBox_PortNoPort7
            // 
            this.listBox_PortNoPort7.FormattingEnabled = true;
            this.listBox_PortNoPort7.ItemHeight = 12;
            this.listBox_PortNoPort7.Location = new System.Drawing.Point(64, 301);
            this.listBox_PortNoPort7.Name = "listBox_PortNoPort7";
            this.listBox_PortNoPort7.Size = new System.Drawing.Size(82, 40);
            this.listBox_PortNoPort7.TabIndex = 190;
            // 
            // checkBox_sniffPort7
            // 
            this.checkBox_sniffPort7.AutoSize = true;
            this.checkBox_sniffPort7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_sniffPort7.Location = new System.Drawing.Point(271, 314);
            this.checkBox_sniffPort7.Name = "checkBox_sniffPort7";
            this.checkBox_sniffPort7.Size = new System.Drawing.Size(15, 14);
            this.checkBox_sniffPort7.TabIndex = 189;
            this.checkBox_sniffPort7.UseVisualStyleBackColor = true;
            // 
            // checkBox_OverWritePort6
            // 
            this.checkBox_OverWritePort6.AutoSize = true;
            this.checkBox_OverWritePort6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_OverWritePort6.Checked = true;
            this.checkBox_OverWritePort6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_OverWritePort6.Location = new System.Drawing.Point(511, 268);
            this.checkBox_OverWritePort6.Name = "checkBox_OverWritePort6";
            this.checkBox_OverWritePort6.Size = new System.Drawing.Size(15, 14);
            this.checkBox_OverWritePort6.TabIndex = 187;
            this.checkBox_OverWritePort6.UseVisualStyleBackColor = true;
            // 
            // checkBox_PortNo7
            // 
            this.checkBox_PortNo7.AutoSize = true;
            this.checkBox_PortNo7.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_PortNo7.Location = new System.Drawing.Point(12, 313);
            this.checkBox_PortNo7.Name = "checkBox_PortNo7";
            this.checkBox_PortNo7.Size = new System.Drawing.Size(46, 16);
            this.checkBox_PortNo7.TabIndex = 188;
            this.checkBox_PortNo7.Text = "No.7";
            this.checkBox_PortNo7.UseVisualStyleBackColor = true;
            // 
            // textBox_csvFileNamePort6
            // 
            this.textBox_csvFileNamePort6.Location = new System.Drawing.Point(314, 265);
            this.textBox_csvFileNamePort6.Name = "textBox_csvFileNamePort6";
            this.textBox_csvFileNamePort6.Size = new System.Drawing.Size(184, 19);
            this.textBox_csvFileNamePort6.TabIndex = 186;
            // 
            // textBox_labelPort6
            // 
            this.textBox_labelPort6.Location = new System.Drawing.Point(152, 265);
            this.textBox_labelPort6.Name = "textBox_labelPort6";
            this.textBox_labelPort6.Size = new System.Drawing.Size(97, 19);
            this.textBox_labelPort6.TabIndex = 185;
            // 
            // listBox_PortNoPort6
            // 
            this.listBox_PortNoPort6.FormattingEnabled = true;
            this.listBox_PortNoPort6.ItemHeight = 12;
            this.listBox_PortNoPort6.Location = new System.Drawing.Point(64, 255);
            this.listBox_PortNoPort6.Name = "listBox_PortNoPort6";
            this.listBox_PortNoPort6.Size = new System.Drawing.Size(82, 40);
            this.listBox_PortNoPort6.TabIndex = 184;
            // 
            // checkBox_sniffPort6
            // 
            this.checkBox_sniffPort6.AutoSize = true;
            this.checkBox_sniffPort6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_sniffPort6.Location = new System.Drawing.Point(271, 268);
            this.checkBox_sniffPort6.Name = "checkBox_sniffPort6";
            this.checkBox_sniffPort6.Size = new System.Drawing.Size(15, 14);
            this.checkBox_sniffPort6.TabIndex = 183;
            this.checkBox_sniffPort6.UseVisualStyleBackColor = true;
            // 
            // checkBox_PortNo6
            // 
            this.checkBox_PortNo6.AutoSize = true;
            this.checkBox_PortNo6.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_PortNo6.Location = new System.Drawing.Point(12, 267);
            this.checkBox_PortNo6.Name = "checkBox_PortNo6";
            this.checkBox_PortNo6.Size = new System.Drawing.Size(46, 16);
            this.checkBox_PortNo6.TabIndex = 182;
            this.checkBox_PortNo6.Text = "No.6";
            this.checkBox_PortNo6.UseVisualStyleBackColor = true;
            // 
            // checkBox_OverWritePort5
            // 
            this.checkBox_OverWritePort5.AutoSize = true;
            this.checkBox_OverWritePort5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_OverWritePort5.Checked = true;
            this.checkBox_OverWritePort5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_OverWritePort5.Location = new System.Drawing.Point(511, 222);
            this.checkBox_OverWritePort5.Name = "checkBox_OverWritePort5";
            this.checkBox_OverWritePort5.Size = new System.Drawing.Size(15, 14);
            this.checkBox_OverWritePort5.TabIndex = 181;
            this.checkBox_OverWritePort5.UseVisualStyleBackColor = true;
            // 
            // textBox_csvFileNamePort5
            // 
            this.textBox_csvFileNamePort5.Location = new System.Drawing.Point(314, 219);
            this.textBox_csvFileNamePort5.Name = "textBox_csvFileNamePort5";
            this.textBox_csvFileNamePort5.Size = new System.Drawing.Size(184, 19);
            this.textBox_csvFileNamePort5.TabIndex = 180;
            // 
            // textBox_labelPort5
            // 
            this.textBox_labelPort5.Location = new System.Drawing.Point(152, 219);
            this.textBox_labelPort5.Name = "textBox_labelPort5";
            this.textBox_labelPort5.Size = new System.Drawing.Size(97, 19);
            this.textBox_labelPort5.TabIndex = 179;
            // 
            // listBox_PortNoPort5
            // 
            this.listBox_PortNoPort5.FormattingEnabled = true;
            this.listBox_PortNoPort5.ItemHeight = 12;
            this.listBox_PortNoPort5.Location = new System.Drawing.Point(64, 209);
            this.listBox_PortNoPort5.Name = "listBox_PortNoPort5";
            this.listBox_PortNoPort5.Size = new System.Drawing.Size(82, 40);
            this.listBox_PortNoPort5.TabIndex = 178;
            // 
            // checkBox_sniffPort5
            // 
            this.checkBox_sniffPort5.AutoSize = true;
            this.checkBox_sniffPort5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_sniffPort5.Location = new System.Drawing.Point(271, 222);
            this.checkBox_sniffPort5.Name = "checkBox_sniffPort5";
            this.checkBox_sniffPort5.Size = new System.Drawing.Size(15, 14);
            this.checkBox_sniffPort5.TabIndex = 177;
            this.checkBox_sniffPort5.UseVisualStyleBackColor = true;
            // 
            // checkBox_PortNo5
            // 
            this.checkBox_PortNo5.AutoSize = true;
            this.checkBox_PortNo5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_PortNo5.Location = new System.Drawing.Point(12, 221);
            this.checkBox_PortNo5.Name = "checkBox_PortNo5";
            this.checkBox_PortNo5.Size = new System.Drawing.Size(46, 16);
            this.checkBox_PortNo5.TabIndex = 176;
            this.checkBox_PortNo5.Text = "No.5";
            this.checkBox_PortNo5.UseVisualStyleBackColor = true;
            // 
            // checkBox_OverWritePort4
            // 
            this.checkBox_OverWritePort4.AutoSize = true;
            this.checkBox_OverWritePort4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_OverWritePort4.Checked = true;
            this.checkBox_OverWritePort4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_OverWritePort4.Location = new System.Drawing.Point(511, 176);
            this.checkBox_OverWritePort4.Name = "checkBox_OverWritePort4";
            this.checkBox_OverWritePort4.Size = new System.Drawing.Size(15, 14);
            this.checkBox_OverWritePort4.TabIndex = 175;
            this.checkBox_OverWritePort4.UseVisualStyleBackColor = true;
            // 
            // textBox_csvFileNamePort4
            // 
            this.textBox_csvFileNamePort4.Location = new System.Drawing.Point(314, 173);
            this.textBox_csvFileNamePort4.Name = "textBox_csvFileNamePort4";
            this.textBox_csvFileNamePort4.Size = new System.Drawing.Size(184, 19);
            this.textBox_csvFileNamePort4.TabIndex = 174;
            // 
            // textBox_labelPort4
            // 
            this.textBox_labelPort4.Location = new System.Drawing.Point(152, 173);
            this.textBox_labelPort4.Name = "textBox_labelPort4";
            this.textBox_labelPort4.Size = new System.Drawing.Size(97, 19);
            this.textBox_labelPort4.TabIndex = 173;
            // 
            // listBox_PortNoPort4
            // 
            this.listBox_PortNoPort4.FormattingEnabled = true;
            this.listBox_PortNoPort4.ItemHeight = 12;
            this.listBox_PortNoPort4.Location = new System.Drawing.Point(64, 163);
            this.listBox_PortNoPort4.Name = "listBox_PortNoPort4";
            this.listBox_PortNoPort4.Size = new System.Drawing.Size(82, 40);
            this.listBox_PortNoPort4.TabIndex = 172;
            // 
            // checkBox_sniffPort4
            // 
            this.checkBox_sniffPort4.AutoSize = true;
            this.checkBox_sniffPort4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_sniffPort4.Location = new System.Drawing.Point(271, 176);
            this.checkBox_sniffPort4.Name = "checkBox_sniffPort4";
            this.checkBox_sniffPort4.Size = new System.Drawing.Size(15, 14);
            this.checkBox_sniffPort4.TabIndex = 171;
            this.checkBox_sniffPort4.UseVisualStyleBackColor = true;
            // 
            // checkBox_PortNo4
            // 
            this.checkBox_PortNo4.AutoSize = true;
            this.checkBox_PortNo4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_PortNo4.Location = new System.Drawing.Point(12, 175);
            this.checkBox_PortNo4.Name = "checkBox_PortNo4";
            this.checkBox_PortNo4.Size = new System.Drawing.Size(46, 16);
            this.checkBox_PortNo4.TabIndex = 170;
            this.checkBox_PortNo4.Text = "No.4";
            this.checkBox_PortNo4.UseVisualStyleBackColor = true;
            // 
            // checkBox_OverWritePort3
            // 
            this.checkBox_OverWritePort3.AutoSize = true;
            this.checkBox_OverWritePort3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_OverWritePort3.Checked = true;
            this.checkBox_OverWritePort3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_OverWritePort3.Location = new System.Drawing.Point(511, 130);
            this.checkBox_OverWritePort3.Name = "checkBox_OverWritePort3";
            this.checkBox_OverWritePort3.Size = new System.Drawing.Size(15, 14);
            this.checkBox_OverWritePort3.TabIndex = 169;
            this.checkBox_OverWritePort3.UseVisualStyleBackColor = true;
            // 
            // textBox_csvFileNamePort3
            // 
            this.textBox_csvFileNamePort3.Location = new System.Drawing.Point(314, 127);
            this.textBox_csvFileNamePort3.Name = "textBox_csvFileNamePort3";
            this.textBox_csvFileNamePort3.Size = new System.Drawing.Size(184, 19);
            this.textBox_csvFileNamePort3.TabIndex = 168;
            // 
            // textBox_labelPort3
            // 
            this.textBox_labelPort3.Location = new System.Drawing.Point(152, 127);
            this.textBox_labelPort3.Name = "textBox_labelPort3";
            this.textBox_labelPort3.Size = new System.Drawing.Size(97, 19);
            this.textBox_labelPort3.TabIndex = 167;
            // 
            // listBox_PortNoPort3
            // 
            this.listBox_PortNoPort3.FormattingEnabled = true;
            this.listBox_PortNoPort3.ItemHeight = 12;
            this.listBox_PortNoPort3.Location = new System.Drawing.Point(64, 117);
            this.listBox_PortNoPort3.Name = "listBox_PortNoPort3";
            this.listBox_PortNoPort3.Size = new System.Drawing.Size(82, 40);
            this.listBox_PortNoPort3.TabIndex = 166;
            // 
            // checkBox_sniffPort3
            // 
            this.checkBox_sniffPort3.AutoSize = true;
            this.checkBox_sniffPort3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_sniffPort3.Location = new System.Drawing.Point(271, 130);
            this.checkBox_sniffPort3.Name = "checkBox_sniffPort3";
            this.checkBox_sniffPort3.Size = new System.Drawing.Size(15, 14);
            this.checkBox_sniffPort3.TabIndex = 165;
            this.checkBox_sniffPort3.UseVisualStyleBackColor = true;
            // 
            // checkBox_PortNo3
            // 
            this.checkBox_PortNo3.AutoSize = true;
            this.checkBox_PortNo3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_PortNo3.Location = new System.Drawing.Point(12, 129);
            this.checkBox_PortNo3.Name = "checkBox_PortNo3";
            this.checkBox_PortNo3.Size = new System.Drawing.Size(46, 16);
            this.checkBox_PortNo3.TabIndex = 164;
            this.checkBox_PortNo3.Text = "No.3";
            this.checkBox_PortNo3.UseVisualStyleBackColor = true;
            // 
            // checkBox_OverWritePort2
            // 
            this.checkBox_OverWritePort2.AutoSize = true;
            this.checkBox_OverWritePort2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_OverWritePort2.Checked = true;
            this.checkBox_OverWritePort2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_OverWritePort2.Location = new System.Drawing.Point(511, 84);
            this.checkBox_OverWritePort2.Name = "checkBox_OverWritePort2";
            this.checkBox_OverWritePort2.Size = new System.Drawing.Size(15, 14);
            this.checkBox_OverWritePort2.TabIndex = 163;
            this.checkBox_OverWritePort2.UseVisualStyleBackColor = true;
            // 
            // textBox_csvFileNamePort2
            // 
            this.textBox_csvFileNamePort2.Location = new System.Drawing.Point(314, 81);
            this.textBox_csvFileNamePort2.Name = "textBox_csvFileNamePort2";
            this.textBox_csvFileNamePort2.Size = new System.Drawing.Size(184, 19);
            this.textBox_csvFileNamePort2.TabIndex = 162;
            // 
            // textBox_labelPort2
            // 
            this.textBox_labelPort2.Location = new System.Drawing.Point(152, 81);
            this.textBox_labelPort2.Name = "textBox_labelPort2";
            this.textBox_labelPort2.Size = new System.Drawing.Size(97, 19);
            this.textBox_labelPort2.TabIndex = 161;
            // 
            // listBox_PortNoPort2
            // 
            this.listBox_PortNoPort2.FormattingEnabled = true;
            this.listBox_PortNoPort2.ItemHeight = 12;
            this.listBox_PortNoPort2.Location = new System.Drawing.Point(64, 71);
            this.listBox_PortNoPort2.Name = "listBox_PortNoPort2";
            this.listBox_PortNoPort2.Size = new System.Drawing.Size(82, 40);
            this.listBox_PortNoPort2.TabIndex = 160;
            // 
            // checkBox_sniffPort2
            // 
            this.checkBox_sniffPort2.AutoSize = true;
            this.checkBox_sniffPort2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_sniffPort2.Location = new System.Drawing.Point(271, 84);
            this.checkBox_sniffPort2.Name = "checkBox_sniffPort2";
            this.checkBox_sniffPort2.Size = new System.Drawing.Size(15, 14);
            this.checkBox_sniffPort2.TabIndex = 159;
            this.checkBox_sniffPort2.UseVisualStyleBackColor = true;
            // 
            // checkBox_PortNo2
            // 
            this.checkBox_PortNo2.AutoSize = true;
            this.checkBox_PortNo2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_PortNo2.Location = new System.Drawing.Point(12, 83);
            this.checkBox_PortNo2.Name = "checkBox_PortNo2";
            this.checkBox_PortNo2.Size = new System.Drawing.Size(46, 16);
            this.checkBox_PortNo2.TabIndex = 158;
            this.checkBox_PortNo2.Text = "No.2";
            this.checkBox_PortNo2.UseVisualStyleBackColor = true;
            // 
            // checkBox_OverWritePort1
            // 
            this.checkBox_OverWritePort1.AutoSize = true;
            this.checkBox_OverWritePort1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_OverWritePort1.Checked = true;
            this.checkBox_OverWritePort1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_OverWritePort1.Location = new System.Drawing.Point(511, 38);
            this.checkBox_OverWritePort1.Name = "checkBox_OverWritePort1";
            this.checkBox_OverWritePort1.Size = new System.Drawing.Size(15, 14);
            this.checkBox_OverWritePort1.TabIndex = 4;
            this.checkBox_OverWritePort1.UseVisualStyleBackColor = true;
            // 
            // textBox_csvFileNamePort1
            // 
            this.textBox_csvFileNamePort1.Location = new System.Drawing.Point(314, 35);
            this.textBox_csvFileNamePort1.Name = "textBox_csvFileNamePort1";
            this.textBox_csvFileNamePort1.Size = new System.Drawing.Size(184, 19);
            this.textBox_csvFileNamePort1.TabIndex = 3;
            // 
            // textBox_labelPort1
            // 
            this.textBox_labelPort1.Location = new System.Drawing.Point(152, 35);
            this.textBox_labelPort1.Name = "textBox_labelPort1";
            this.textBox_labelPort1.Size = new System.Drawing.Size(97, 19);
            this.textBox_labelPort1.TabIndex = 2;
            // 
            // listBox_PortNoPort1
            // 
            this.listBox_PortNoPort1.FormattingEnabled = true;
            this.listBox_PortNoPort1.ItemHeight = 12;
            this.listBox_PortNoPort1.Location = new System.Drawing.Point(64, 25);
            this.listBox_PortNoPort1.Name = "listBox_PortNoPort1";
            this.listBox_PortNoPort1.Size = new System.Drawing.Size(82, 40);
            this.listBox_PortNoPort1.TabIndex = 1;
            // 
            // checkBox_sniffPort1
            // 
            this.checkBox_sniffPort1.AutoSize = true;
            this.checkBox_sniffPort1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_sniffPort1.Location = new System.Drawing.Point(271, 38);
            this.checkBox_sniffPort1.Name = "checkBox_sniffPort1";
            this.checkBox_sniffPort1.Size = new System.Drawing.Size(15, 14);
            this.checkBox_sniffPort1.TabIndex = 153;
            this.checkBox_sniffPort1.UseVisualStyleBackColor = true;
            this.checkBox_sniffPort1.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(499, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 12);
            this.label6.TabIndex = 152;
            this.label6.Text = "上書き";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(312, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 12);
            this.label5.TabIndex = 151;
            this.label5.Text = "ファイル名";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(259, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 150;
            this.label4.Text = "省電力";
            this.label4.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(155, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 12);
            this.label3.TabIndex = 149;
            this.label3.Text = "ラベル名";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(72, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 12);
            this.label2.TabIndex = 148;
            this.label2.Text = "COMポート";
            // 
            // checkBox_PortNo1
            // 
            this.checkBox_PortNo1.AutoSize = true;
            this.checkBox_PortNo1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_PortNo1.Location = new System.Drawing.Point(12, 37);
            this.checkBox_PortNo1.Name = "checkBox_PortNo1";
            this.checkBox_PortNo1.Size = new System.Drawing.Size(46, 16);
            this.checkBox_PortNo1.TabIndex = 147;
            this.checkBox_PortNo1.Text = "No.1";
            this.checkBox_PortNo1.UseVisualStyleBackColor = true;
            this.checkBox_PortNo1.Visible = false;
            // 
            // button_readMemlist
            // 
            this.button_readMemlist.Location = new System.Drawing.Point(7, 25);
            this.button_readMemlist.Name = "button_readMemlist";
            this.button_readMemlist.Size = new System.Drawing.Size(51, 40);
            this.button_readMemlist.TabIndex = 0;
            this.button_readMemlist.Text = "読込";
            this.button_readMemlist.UseVisualStyleBackColor = true;
            this.button_readMemlist.Click += new System.EventHandler(this.button_readMemlist_Click);
            // 
            // dlgMemDisp
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(543, 347);
            this.Controls.Add(this.button_readMemlist);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.textBox_labelPort7);
            this.Controls.Add(this.listBox_PortNoPort7);
            this.Controls.Add(this.checkBox_sniffPort7);
            this.Controls.Add(this.checkBox_OverWritePort6);
            this.Controls.Add(this.checkBox_PortNo7);
            this.Controls.Add(this.textBox_csvFileNamePort6);
            this.Controls.Add(this.textBox_labelPort6);
            this.Controls.Add(this.listBox_PortNoPort6);
            this.Controls.Add(this.checkBox_sniffPort6);
            this.Controls.Add(this.checkBox_PortNo6);
            this.Controls.Add(this.checkBox_OverWritePort5);
            this.Controls.Add(this.textBox_csvFileNamePort5);
            this.Controls.Add(this.textBox_labelPort5);
            this.Controls.Add(this.listBox_PortNoPort5);
            this.Controls.Add(this.checkBox_sniffPort5);
            this.Controls.Add(this.checkBox_PortNo5);
            this.Controls.Add(this.checkBox_OverWritePort4);
            this.Controls.Add(this.textBox_csvFileNamePort4);
            this.Controls.Add(this.textBox_labelPort4);
            this.Controls.Add(this.listBox_PortNoPort4);
            this.Controls.Add(this.checkBox_sniffPort4);
            this.Controls.Add(this.checkBox_PortNo4);
            this.Controls.Add(this.checkBox_OverWritePort3);
            this.Controls.Add(this.textBox_csvFileNamePort3);
            this.Controls.Add(this.textBox_labelPort3);
            this.Controls.Add(this.listBox_PortNoPort3);
            this.Controls.Add(this.checkBox_sniffPort3);
            this.Controls.Add(this.checkBox_PortNo3);
            this.Controls.Add(this.checkBox_OverWritePort2);
            this.Controls.Add(this.textBox_csvFileNamePort2);
            this.Controls.Add(this.textBox_labelPort2);
            this.Controls.Add(this.listBox_PortNoPort2);
            this.Controls.Add(this.checkBox_sniffPort2);
            this.Controls.Add(this.checkBox_PortNo2);
            this.Controls.Add(this.checkBox_OverWritePort1);
            this.Controls.Add(this.textBox_csvFileNamePort1);
            this.Controls.Add(this.textBox_labelPort1);
            this.Controls.Add(this.listBox_PortNoPort1);
            this.Controls.Add(this.checkBox_sniffPort1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkBox_PortNo1);
            this.Controls.Add(this.textBox_csvFileNamePort7);
            this.Controls.Add(this.checkBox_OverWritePort7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgMemDisp";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "メモリ操作";
            this.Load += new System.EventHandler(this.dlgMemDisp_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox_memList.ResumeLayout(false);
            this.groupBox_memList.PerformLayout();
            this.groupBox_batterySetting.ResumeLayout(false);
            this.groupBox_batterySetting.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        //------------
        // setData
        //------------
        public void setData(ref settingData data)
        {
            // Call this before showing the dialog, because Load copies these values into the
            // controls. The handlers then write into whatever this field holds.
            m_settingData = data;
        }
        //------------
        // setMemlrData
        //------------
        public void setMemlrData(dataReceiveMemlrCmd rcvMemlrCmd)
        {
            // Also call this before showing the dialog. Load reads memlr_data1.Length, so that
            // string must not be null.
            m_ReceiveMemlrCmd = rcvMemlrCmd;
        }
        //------------
        // dlgMemDisp_Load
        //------------
        private void dlgMemDisp_Load(object sender, EventArgs e)
        {
            // COMポート一覧を取得する
            String[] PortsArray = SerialPort.GetPortNames();
            // Sorting with NumComparer before filling the lists gives all seven lists the same
            // order, and decides which port sits at index 0 for the default selection below.
            NumComparer comp = new NumComparer();
            Array.Sort(PortsArray, comp);
            // Every port name goes into all seven lists. With no ports found, the lists stay empty
            // and nothing can be selected.
            for (int i = 0; i < PortsArray.Length; i++)
            {
                listBox_PortNoPort1.Items.Add(PortsArray[i]);
                listBox_PortNoPort2.Items.Add(PortsArray[i]);
                listBox_PortNoPort3.Items.Add(PortsArray[i]);
                listBox_PortNoPort4.Items.Add(PortsArray[i]);
                listBox_PortNoPort5.Items.Add(PortsArray[i]);
                listBox_PortNoPort6.Items.Add(PortsArray[i]);
                listBox_PortNoPort7.Items.Add(PortsArray[i]);
            }

            // An empty saved port selects the first listed port, if there is one. If the saved
            // port is not found, FindString gives -1 and nothing is selected; the read, clear and
            // OK handlers then pass an empty port, which the caller reports as not in use.
            if (m_settingData.m_strMemCmdPort.Length == 0 && listBox_PortNoPort1.Items.Count > 0)
            {
                listBox_PortNoPort1.SelectedIndex = 0;
            }
            else
            {
                listBox_PortNoPort1.SelectedIndex = listBox_PortNoPort1.FindString(m_settingData.m_strMemCmdPort);
            }
            // Only the No.1 row is restored from settings; the other rows keep their designer
            // defaults.
            textBox_labelPort1.Text = m_settingData.m_strMemCmdLabel;
            textBox_csvFileNamePort1.Text = m_settingData.m_strMemCmdCsvFileName;
            checkBox_OverWritePort1.Checked = m_settingData.m_flgMemCmdOverWrite;
           

            // ポートチェンジ時はメモリリスト表示を消去する
            if (m_settingData.m_flgChangePort == true)
            {
                textBox_memList.Text = "";
            }
            // メモリリスト受信データから表示
            if (m_ReceiveMemlrCmd.memlr_data1.Length > 0)
            {
                    // Builds seven lines joined by CRLF, with no CRLF after the last. For example,
                    // data1 "A" and data2 "" give "1 :A", then "2 :", and so on up to "7 :". An
                    // empty first entry leaves the box as it was, even if later entries have text.
                    textBox_memList.Text =
                        "1 :" + m_ReceiveMemlrCmd.memlr_data1 + "\r\n" +
                        "2 :" + m_ReceiveMemlrCmd.memlr_data2 + "\r\n" +
                        "3 :" + m_ReceiveMemlrCmd.memlr_data3 + "\r\n" +
                        "4 :" + m_ReceiveMemlrCmd.memlr_data4 + "\r\n" +
                        "5 :" + m_ReceiveMemlrCmd.memlr_data5 + "\r\n" +
                        "6 :" + m_ReceiveMemlrCmd.memlr_data6 + "\r\n" +
                        "7 :" + m_ReceiveMemlrCmd.memlr_data7;
            }
            textBox_folderName.Text = m_settingData.m_strFolderName;
            checkBox_WriteTimeFormat.Checked = m_settingData.m_bWriteTimeFormat;

            // m_iInitType is the value the handlers store on close: 1 after read, 3 after clear
            // and 2 after OK. Case 0 needs no handler. Each case sets which actions this opening
            // of the dialog allows.
            switch (m_settingData.m_iInitType)
            {
                // READ
                case 1:

                    // After a read, entry selection and clear are offered only when a list was
                    // actually received. The OK button's caption also changes in that case.
                    if (m_ReceiveMemlrCmd.memlr_data1.Length > 0)
                    {
                        groupBox_memList.Enabled = true;
                        button_crearMemlist.Enabled = true;
                        button_OK.Text = "実行";
                    }
                    else
                    {
                        groupBox_memList.Enabled = false;
                        button_crearMemlist.Enabled = false;
                        button_OK.Text = "OK";
                    }
                    // OK starts disabled in this case. radioButton_memList_CheckedChanged turns it
                    // on once an entry is checked.
                    button_OK.Enabled = false;
                    button_Cancel.Enabled = true;
                    break;
                //  Mode1
                case 0:
                    // In case 0 no list has been read, so selecting an entry and clearing are both
                    // blocked.
                    groupBox_memList.Enabled = false;
                    button_crearMemlist.Enabled = false;
                    button_OK.Text = "OK";
                    button_OK.Enabled = false;
                    button_Cancel.Enabled=true;
                    break;
                // Mode3
                case 3:
                    // After a clear, only OK is usable, and button_OK_Click then closes with
                    // Cancel without saving anything.
                    button_OK.Text = "OK";
                    button_OK.Enabled = true;
                    button_Cancel.Enabled=false;
                    break;
                // Mode2
                default:
                    // Case 2 and any other value leave the list group and the clear button in
                    // their designer state and wait for an entry choice before enabling OK.
                    button_OK.Enabled = false;
                    button_Cancel.Enabled=true;
                    break;
            }
            m_flgReadNow = false;

        }
        //------------
        // button_readMemlist_Click
        //------------
        private void button_readMemlist_Click(object sender, EventArgs e)
        {      
            this.Cursor = Cursors.WaitCursor;
            // Convert.ToString gives an empty string when no port is selected, so the stored port
            // is never null.
            this.m_settingData.m_strMemCmdPort = Convert.ToString(this.listBox_PortNoPort1.SelectedItem);
            this.m_settingData.m_strMemCmdLabel = this.textBox_labelPort1.Text;
            this.m_settingData.m_strMemCmdCsvFileName = this.textBox_csvFileNamePort1.Text;
            this.m_settingData.m_flgMemCmdOverWrite = this.checkBox_OverWritePort1.Checked;
            // Asks the caller for a read. The folder name and time-format boxes are not saved on
            // this path.
            this.m_settingData.m_iInitType = 1;
            this.Cursor = Cursors.Default;
      
            // Clear and OK-without-CSV also return OK, so m_iInitType is what tells these outcomes
            // apart.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        //------------
        // button_crearMemlist_Click
        //------------
        private void button_crearMemlist_Click(object sender, EventArgs e)
        {
            // With YesNo buttons, "not No" means Yes. Choosing No leaves settings and the dialog
            // untouched.
            if (MessageBox.Show("メモリをクリアします。",
       "メモリクリア確認",
       MessageBoxButtons.YesNo,
       MessageBoxIcon.Warning) != DialogResult.No)
            {

                this.Cursor = Cursors.WaitCursor;
                this.m_settingData.m_strMemCmdPort = Convert.ToString(this.listBox_PortNoPort1.SelectedItem);
                this.m_settingData.m_strMemCmdLabel = this.textBox_labelPort1.Text;
                this.m_settingData.m_strMemCmdCsvFileName = this.textBox_csvFileNamePort1.Text;
                this.m_settingData.m_flgMemCmdOverWrite = this.checkBox_OverWritePort1.Checked;
                // 3 requests a clear and, when passed back in, makes Load enter the post-clear
                // state.
                this.m_settingData.m_iInitType = 3;
                this.Cursor = Cursors.Default;

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        //------------
        // button_OK_Click
        //------------
        private void button_OK_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // After a clear, OK only closes with Cancel and writes nothing back into
            // m_settingData.
            if (m_settingData.m_iInitType == 3)   // CLEAR後は、ポップアップを閉じてスルーする
            {
                this.DialogResult = DialogResult.Cancel;
                Close();
            }
            else
            {
                // Unlike read and clear, this path also saves the output folder and the
                // time-format flag.
                this.m_settingData.m_strMemCmdPort = Convert.ToString(this.listBox_PortNoPort1.SelectedItem);
                this.m_settingData.m_strMemCmdLabel = this.textBox_labelPort1.Text;
                this.m_settingData.m_strMemCmdCsvFileName = this.textBox_csvFileNamePort1.Text;
                this.m_settingData.m_flgMemCmdOverWrite = this.checkBox_OverWritePort1.Checked;
                this.m_settingData.m_strFolderName = this.textBox_folderName.Text;
                this.m_settingData.m_bWriteTimeFormat = this.checkBox_WriteTimeFormat.Checked;

                // Maps the checked entry 1 to 7 to m_iMemDataNo. If none is checked, the previous
                // value stays, but outside case 3 OK is only enabled after a check.
                if (radioButton_memList1.Checked == true)
                {
                    m_settingData.m_iMemDataNo = 1;
                }
                else if (radioButton_memList2.Checked == true)
                {
                    m_settingData.m_iMemDataNo = 2;
                }
                else if (radioButton_memList3.Checked == true)
                {
                    m_settingData.m_iMemDataNo = 3;
                }
                else if (radioButton_memList4.Checked == true)
                {
                    m_settingData.m_iMemDataNo = 4;
                }
                else if (radioButton_memList5.Checked == true)
                {
                    m_settingData.m_iMemDataNo = 5;
                }
                else if (radioButton_memList6.Checked == true)
                {
                    m_settingData.m_iMemDataNo = 6;
                }
                else if (radioButton_memList7.Checked == true)
                {
                    m_settingData.m_iMemDataNo = 7;
                }
                // 2 marks a confirmed entry selection, and Load's default branch handles it the
                // next time.
                m_settingData.m_iInitType = 2;
                this.Cursor = Cursors.Default;

                // Yes closes with DialogResult.Yes to ask for CSV output. No closes with OK.
                // Either way the settings above are already saved.
                if (MessageBox.Show("ＣＳＶファイルへ出力しますか？",
           "ファイル出力確認",
           MessageBoxButtons.YesNo,
           MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    this.DialogResult = DialogResult.Yes;
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                }
                Close();
            }
        }
        //------------
        // button_Cancel_Click
        //------------
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Closes with Cancel. m_settingData keeps whatever the other handlers had already
            // written into it.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
        //------------
        // radioButton_memList_CheckedChanged
        //------------
        private void radioButton_memList_CheckedChanged(object sender, EventArgs e)
        {
            // All seven entry buttons share this handler, which fires on uncheck as well as check,
            // so it tests whether any button is checked. It only ever enables OK, never disables
            // it.
            if (radioButton_memList1.Checked == true || radioButton_memList2.Checked == true || radioButton_memList3.Checked == true
                            || radioButton_memList4.Checked == true || radioButton_memList5.Checked == true
                            || radioButton_memList6.Checked == true || radioButton_memList7.Checked == true)
            {
                button_OK.Enabled = true;
            }
        }
        //------------
        // 参照
        //------------
        private void button_reference_Click(object sender, EventArgs e)
        {
            // Only a confirmed folder choice replaces the text. Cancelling the browser keeps any
            // path typed by hand.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_folderName.Text = folderBrowserDialog1.SelectedPath;
            }
        }
    }
}
