/*
 * A modal dialog that edits the four sampling values of a settingData. Load copies m_Sampling into
 * the spin boxes. OK copies them back and closes with DialogResult.OK, and Cancel closes without
 * writing anything. Call setData before showing the dialog so that the edits land in the caller's
 * object. While m_flgRunning is set, OK is disabled, so the values can be viewed but not saved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MelririxViewer
{
    public class DlgSampling : Form
    {
        /// <summary>
        /// setData replaces this with the caller's object. Because dataSampling is a class, the OK
        /// handler writes straight into that object's m_Sampling.
        /// </summary>
        public settingData m_settingData;

        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDown_SamplingTime;
        private System.Windows.Forms.NumericUpDown numericUpDown_AverageCount;
        private System.Windows.Forms.NumericUpDown numericUpDown_DrawInterval;
        private System.Windows.Forms.NumericUpDown numericUpDown_StartTimeMargin;
        private System.Windows.Forms.Button button_default;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;

        //------------
        // コンストラクタ
        //------------
        public DlgSampling()
        {
            InitializeComponent();
            // Its defaults (10, 1, 500, 3) match the spin boxes' designer values, so a dialog
            // opened without setData shows the same numbers.
            m_settingData = new settingData();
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDown_SamplingTime = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_AverageCount = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_DrawInterval = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_StartTimeMargin = new System.Windows.Forms.NumericUpDown();
            this.button_default = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SamplingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AverageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DrawInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StartTimeMargin)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "サンプリング間隔 (ms)";
            // 
            // numericUpDown_SamplingTime
            // 
            this.numericUpDown_SamplingTime.Location = new System.Drawing.Point(170, 14);
            this.numericUpDown_SamplingTime.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_SamplingTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_SamplingTime.Name = "numericUpDown_SamplingTime";
            this.numericUpDown_SamplingTime.Size = new System.Drawing.Size(80, 19);
            this.numericUpDown_SamplingTime.TabIndex = 1;
            this.numericUpDown_SamplingTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "平均化回数";
            // 
            // numericUpDown_AverageCount
            // 
            this.numericUpDown_AverageCount.Location = new System.Drawing.Point(170, 42);
            this.numericUpDown_AverageCount.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_AverageCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_AverageCount.Name = "numericUpDown_AverageCount";
            this.numericUpDown_AverageCount.Size = new System.Drawing.Size(80, 19);
            this.numericUpDown_AverageCount.TabIndex = 3;
            this.numericUpDown_AverageCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "描画間隔 (ms)";
            // 
            // numericUpDown_DrawInterval
            // 
            this.numericUpDown_DrawInterval.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_DrawInterval.Location = new System.Drawing.Point(170, 70);
            this.numericUpDown_DrawInterval.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericUpDown_DrawInterval.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_DrawInterval.Name = "numericUpDown_DrawInterval";
            this.numericUpDown_DrawInterval.Size = new System.Drawing.Size(80, 19);
            this.numericUpDown_DrawInterval.TabIndex = 5;
            this.numericUpDown_DrawInterval.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(137, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "計測開始までの余裕 (秒)";
            // 
            // numericUpDown_StartTimeMargin
            // 
            this.numericUpDown_StartTimeMargin.Location = new System.Drawing.Point(170, 98);
            this.numericUpDown_StartTimeMargin.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDown_StartTimeMargin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_StartTimeMargin.Name = "numericUpDown_StartTimeMargin";
            this.numericUpDown_StartTimeMargin.Size = new System.Drawing.Size(80, 19);
            this.numericUpDown_StartTimeMargin.TabIndex = 7;
            this.numericUpDown_StartTimeMargin.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // button_default
            // 
            this.button_default.Location = new System.Drawing.Point(12, 136);
            this.button_default.Name = "button_default";
            this.button_default.Size = new System.Drawing.Size(75, 23);
            this.button_default.TabIndex = 8;
            this.button_default.Text = "Default...";
            this.button_default.UseVisualStyleBackColor = true;
            this.button_default.Click += new System.EventHandler(this.button_default_Click);
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(104, 136);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 9;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(185, 136);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 10;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // DlgSampling
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(272, 171);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDown_SamplingTime);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUpDown_AverageCount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDown_DrawInterval);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericUpDown_StartTimeMargin);
            this.Controls.Add(this.button_default);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSampling";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "サンプリング設定";
            this.Load += new System.EventHandler(this.DlgSampling_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SamplingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AverageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DrawInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StartTimeMargin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        //------------
        // setData
        //------------
        public void setData(ref settingData data)
        {
            // 呼び出し元のオブジェクトを保持し、OKの時だけ書き戻す
            m_settingData = data;
        }
        //------------
        // DlgSampling_Load
        //------------
        private void DlgSampling_Load(object sender, EventArgs e)
        {
            dataSampling sampling = m_settingData.m_Sampling;
            // Each int converts to decimal implicitly. Each stored value must lie within its
            // control's range (sampling 1–1000, average 1–255, draw 100–5000, margin 1–60), since
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum.
            numericUpDown_SamplingTime.Value = sampling.iSamplingTime;
            numericUpDown_AverageCount.Value = sampling.iAverageCount;
            numericUpDown_DrawInterval.Value = sampling.iDrawInterval;
            numericUpDown_StartTimeMargin.Value = sampling.iStartTimeMargin;

            // 実行中は表示のみ
            button_OK.Enabled = (m_settingData.m_flgRunning == false);
        }
        //------------
        // デフォルト選択
        //------------
        private void button_default_Click(object sender, EventArgs e)
        {
            DefaultSampling defaultSampling = new DefaultSampling();
            defaultSampling.ShowDialog(this);
        }
        //------------
        // button_OK_Click
        //------------
        private void button_OK_Click(object sender, EventArgs e)
        {
            dataSampling sampling = m_settingData.m_Sampling;
            sampling.iSamplingTime = Convert.ToInt32(numericUpDown_SamplingTime.Value);
            sampling.iAverageCount = Convert.ToInt32(numericUpDown_AverageCount.Value);
            sampling.iDrawInterval = Convert.ToInt32(numericUpDown_DrawInterval.Value);
            sampling.iStartTimeMargin = Convert.ToInt32(numericUpDown_StartTimeMargin.Value);

            // Unlike button_Cancel, button_OK has no DialogResult of its own. Setting it here is
            // what makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
            Close();
        }

    }
}
