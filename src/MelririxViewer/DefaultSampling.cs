/*
 * Builds a modal dialog with five rows, No.1 to No.5, of default sampling settings. Each row holds
 * a row-select radio button, a 'p'/'q' command-mode pair in its own group box, sampling, set and
 * repeat count spinners, and a "Set now" button. The caller shows the dialog and reads
 * DialogResult: OK comes from the OK button or Enter, and Cancel from the Cancel button or Escape.
 * The control values stay on the form's private fields, and no shown code passes them out.
 */
#region using
using System;
using System.Drawing;
using System.Windows.Forms;
#endregion using

namespace MelririxViewer
{
// 計測デフォルト選択･設定
public class DefaultSampling : Form
{
	#region コンストラクタ

	public DefaultSampling()
	{
		// Creates and lays out every control. Row No.1 starts selected and each count starts at
		// its designer default.
		InitializeComponent();
	}

	#endregion コンストラクタ

	#region #Disposeオーバーライド

	/// <summary>
	/// Releases the designer component container along with the form's own resources.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		// components is never assigned in InitializeComponent, so this null check is what stops
		// Dispose from throwing.
		if (disposing)
			if (components != null)
				components.Dispose();
        base.Dispose(disposing);
	}

	#endregion #Disposeオーバーライド

	#region 設計用

    #region Private Fields

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components;
    private System.Windows.Forms.Button button_Cancel;
    private System.Windows.Forms.Button button_OK;
    /// <summary>
    /// The five DefNo radio buttons all sit directly on the form, so they form one mutually
    /// exclusive group, and checking one row unchecks the other four.
    /// </summary>
    private System.Windows.Forms.RadioButton radioButton_DefNo1;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    /// <summary>
    /// Each row's 'p'/'q' pair lives in its own group box, so the command-mode choice of one row
    /// does not clear another row's.
    /// </summary>
    private System.Windows.Forms.GroupBox groupBox_commandMode;
    private System.Windows.Forms.RadioButton radioButton_CommandModeQ1;
    private System.Windows.Forms.RadioButton radioButton_CommandModeP1;
    /// <summary>
    /// Limited to 1 through 60000, and each row starts at 1000.
    /// </summary>
    private System.Windows.Forms.NumericUpDown numericUpDown_defRepeatCountNo1;
    /// <summary>
    /// Limited to 1 through 15, and each row starts at 1.
    /// </summary>
    private System.Windows.Forms.NumericUpDown numericUpDown_defSetCountNo1;
    /// <summary>
    /// Only a Minimum of 1 is set, so the upper bound is NumericUpDown's default Maximum of 100.
    /// </summary>
    private System.Windows.Forms.NumericUpDown numericUpDown_defSamplingCountNo1;
    private System.Windows.Forms.Button button_defSetNowNo1;
    private System.Windows.Forms.Button button_defSetNowNo2;
    private System.Windows.Forms.NumericUpDown numericUpDown_defRepeatCountNo2;
    private System.Windows.Forms.NumericUpDown numericUpDown_defSetCountNo2;
    private System.Windows.Forms.NumericUpDown numericUpDown_defSamplingCountNo2;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.RadioButton radioButton_CommandModeQ2;
    private System.Windows.Forms.RadioButton radioButton_CommandModeP2;
    private System.Windows.Forms.RadioButton radioButton_DefNo2;
    private System.Windows.Forms.Button button_defSetNowNo3;
    private System.Windows.Forms.NumericUpDown numericUpDown_defRepeatCountNo3;
    private System.Windows.Forms.NumericUpDown numericUpDown_defSetCountNo3;
    private System.Windows.Forms.NumericUpDown numericUpDown_defSamplingCountNo3;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.RadioButton radioButton_CommandModeQ3;
    private System.Windows.Forms.RadioButton radioButton_CommandModeP3;
    private System.Windows.Forms.RadioButton radioButton_DefNo3;
    private System.Windows.Forms.Button button_defSetNowNo4;
    private System.Windows.Forms.NumericUpDown numericUpDown_defRepeatCountNo4;
    private System.Windows.Forms.NumericUpDown numericUpDown_defSetCountNo4;
    private System.Windows.Forms.NumericUpDown numericUpDown_defSamplingCountNo4;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.RadioButton radioButton_CommandModeQ4;
    private System.Windows.Forms.RadioButton radioButton_CommandModeP4;
    private System.Windows.Forms.RadioButton radioButton_DefNo4;
    private System.Windows.Forms.Button button_defSetNowNo5;
    private System.Windows.Forms.NumericUpDown numericUpDown_defRepeatCountNo5;
    private System.Windows.Forms.NumericUpDown numericUpDown_defSetCountNo5;
    private System.Windows.Forms.NumericUpDown numericUpDown_defSamplingCountNo5;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.RadioButton radioButton_CommandModeQ5;
    private System.Windows.Forms.RadioButton radioButton_CommandModeP5;
    private System.Windows.Forms.RadioButton radioButton_DefNo5;
    /// <summary>
    /// groupBox5 through groupBox9 use the same location and size as the five command-mode boxes of
    /// rows No.1 to No.5. Their 'p' buttons start checked.
    /// </summary>
    private System.Windows.Forms.GroupBox groupBox5;
    private System.Windows.Forms.RadioButton radioButton1;
    private System.Windows.Forms.RadioButton radioButton2;
    private System.Windows.Forms.GroupBox groupBox6;
    private System.Windows.Forms.RadioButton radioButton3;
    private System.Windows.Forms.RadioButton radioButton4;
    private System.Windows.Forms.GroupBox groupBox7;
    private System.Windows.Forms.RadioButton radioButton5;
    private System.Windows.Forms.RadioButton radioButton6;
    private System.Windows.Forms.GroupBox groupBox8;
    private System.Windows.Forms.RadioButton radioButton7;
    private System.Windows.Forms.RadioButton radioButton8;
    private System.Windows.Forms.GroupBox groupBox9;
    private System.Windows.Forms.RadioButton radioButton9;
    private System.Windows.Forms.RadioButton radioButton10;

    #endregion Private Fields

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
			this.button_Cancel = new System.Windows.Forms.Button();
			this.button_OK = new System.Windows.Forms.Button();
			this.radioButton_DefNo1 = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox_commandMode = new System.Windows.Forms.GroupBox();
			this.radioButton_CommandModeQ1 = new System.Windows.Forms.RadioButton();
			this.radioButton_CommandModeP1 = new System.Windows.Forms.RadioButton();
			this.numericUpDown_defRepeatCountNo1 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown_defSetCountNo1 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown_defSamplingCountNo1 = new System.Windows.Forms.NumericUpDown();
			this.button_defSetNowNo1 = new System.Windows.Forms.Button();
			this.button_defSetNowNo2 = new System.Windows.Forms.Button();
			this.numericUpDown_defRepeatCountNo2 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown_defSetCountNo2 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown_defSamplingCountNo2 = new System.Windows.Forms.NumericUpDown();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButton_CommandModeQ2 = new System.Windows.Forms.RadioButton();
			this.radioButton_CommandModeP2 = new System.Windows.Forms.RadioButton();
			this.radioButton_DefNo2 = new System.Windows.Forms.RadioButton();
			this.button_defSetNowNo3 = new System.Windows.Forms.Button();
			this.numericUpDown_defRepeatCountNo3 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown_defSetCountNo3 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown_defSamplingCountNo3 = new System.Windows.Forms.NumericUpDown();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.radioButton_CommandModeQ3 = new System.Windows.Forms.RadioButton();
			this.radioButton_CommandModeP3 = new System.Windows.Forms.RadioButton();
			this.radioButton_DefNo3 = new System.Windows.Forms.RadioButton();
			this.button_defSetNowNo4 = new System.Windows.Forms.Button();
			this.numericUpDown_defRepeatCountNo4 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown_defSetCountNo4 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown_defSamplingCountNo4 = new System.Windows.Forms.NumericUpDown();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.radioButton_CommandModeQ4 = new System.Windows.Forms.RadioButton();
			this.radioButton_CommandModeP4 = new System.Windows.Forms.RadioButton();
			this.radioButton_DefNo4 = new System.Windows.Forms.RadioButton();
			this.button_defSetNowNo5 = new System.Windows.Forms.Button();
			this.numericUpDown_defRepeatCountNo5 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown_defSetCountNo5 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown_defSamplingCountNo5 = new System.Windows.Forms.NumericUpDown();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.radioButton_CommandModeQ5 = new System.Windows.Forms.RadioButton();
			this.radioButton_CommandModeP5 = new System.Windows.Forms.RadioButton();
			this.radioButton_DefNo5 = new System.Windows.Forms.RadioButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.radioButton6 = new System.Windows.Forms.RadioButton();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.radioButton7 = new System.Windows.Forms.RadioButton();
			this.radioButton8 = new System.Windows.Forms.RadioButton();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.radioButton9 = new System.Windows.Forms.RadioButton();
			this.radioButton10 = new System.Windows.Forms.RadioButton();
			this.groupBox_commandMode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defRepeatCountNo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defSetCountNo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defSamplingCountNo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defRepeatCountNo2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defSetCountNo2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defSamplingCountNo2)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defRepeatCountNo3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defSetCountNo3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defSamplingCountNo3)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defRepeatCountNo4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defSetCountNo4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defSamplingCountNo4)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defRepeatCountNo5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defSetCountNo5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defSamplingCountNo5)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.SuspendLayout();
			// 
			// button_Cancel
			// 
			this.button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.Location = new System.Drawing.Point(432, 219);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(75, 23);
			this.button_Cancel.TabIndex = 31;
			this.button_Cancel.Text = "Cancel";
			this.button_Cancel.UseVisualStyleBackColor = true;
			this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
			// 
			// button_OK
			// 
			this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_OK.Location = new System.Drawing.Point(325, 219);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(75, 23);
			this.button_OK.TabIndex = 30;
			this.button_OK.Text = "OK";
			this.button_OK.UseVisualStyleBackColor = true;
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// radioButton_DefNo1
			// 
			this.radioButton_DefNo1.AutoSize = true;
			this.radioButton_DefNo1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.radioButton_DefNo1.Checked = true;
			this.radioButton_DefNo1.Location = new System.Drawing.Point(12, 34);
			this.radioButton_DefNo1.Name = "radioButton_DefNo1";
			this.radioButton_DefNo1.Size = new System.Drawing.Size(45, 16);
			this.radioButton_DefNo1.TabIndex = 0;
			this.radioButton_DefNo1.TabStop = true;
			this.radioButton_DefNo1.Text = "No.1";
			this.radioButton_DefNo1.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(57, 12);
			this.label1.TabIndex = 5;
			this.label1.Text = "Select_No.";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(73, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(86, 12);
			this.label2.TabIndex = 6;
			this.label2.Text = "Command_mode";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(171, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(83, 12);
			this.label3.TabIndex = 7;
			this.label3.Text = "Sampling_count";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(270, 9);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(54, 12);
			this.label4.TabIndex = 8;
			this.label4.Text = "Set_count";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(346, 9);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(73, 12);
			this.label5.TabIndex = 9;
			this.label5.Text = "Repeat_count";
			// 
			// groupBox_commandMode
			// 
			this.groupBox_commandMode.Controls.Add(this.radioButton_CommandModeQ1);
			this.groupBox_commandMode.Controls.Add(this.radioButton_CommandModeP1);
			this.groupBox_commandMode.Location = new System.Drawing.Point(63, 24);
			this.groupBox_commandMode.Name = "groupBox_commandMode";
			this.groupBox_commandMode.Size = new System.Drawing.Size(104, 31);
			this.groupBox_commandMode.TabIndex = 10;
			this.groupBox_commandMode.TabStop = false;
			// 
			// radioButton_CommandModeQ1
			// 
			this.radioButton_CommandModeQ1.AutoSize = true;
			this.radioButton_CommandModeQ1.Location = new System.Drawing.Point(64, 10);
			this.radioButton_CommandModeQ1.Name = "radioButton_CommandModeQ1";
			this.radioButton_CommandModeQ1.Size = new System.Drawing.Size(33, 16);
			this.radioButton_CommandModeQ1.TabIndex = 1;
			this.radioButton_CommandModeQ1.TabStop = true;
			this.radioButton_CommandModeQ1.Text = "\'q\'";
			this.radioButton_CommandModeQ1.UseVisualStyleBackColor = true;
			// 
			// radioButton_CommandModeP1
			// 
			this.radioButton_CommandModeP1.AutoSize = true;
			this.radioButton_CommandModeP1.Location = new System.Drawing.Point(10, 10);
			this.radioButton_CommandModeP1.Name = "radioButton_CommandModeP1";
			this.radioButton_CommandModeP1.Size = new System.Drawing.Size(33, 16);
			this.radioButton_CommandModeP1.TabIndex = 0;
			this.radioButton_CommandModeP1.TabStop = true;
			this.radioButton_CommandModeP1.Text = "\'p\'";
			this.radioButton_CommandModeP1.UseVisualStyleBackColor = true;
			// 
			// numericUpDown_defRepeatCountNo1
			// 
			this.numericUpDown_defRepeatCountNo1.Location = new System.Drawing.Point(345, 34);
			this.numericUpDown_defRepeatCountNo1.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
			this.numericUpDown_defRepeatCountNo1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_defRepeatCountNo1.Name = "numericUpDown_defRepeatCountNo1";
			this.numericUpDown_defRepeatCountNo1.Size = new System.Drawing.Size(80, 19);
			this.numericUpDown_defRepeatCountNo1.TabIndex = 4;
			this.numericUpDown_defRepeatCountNo1.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			// 
			// numericUpDown_defSetCountNo1
			// 
			this.numericUpDown_defSetCountNo1.Location = new System.Drawing.Point(259, 34);
			this.numericUpDown_defSetCountNo1.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.numericUpDown_defSetCountNo1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_defSetCountNo1.Name = "numericUpDown_defSetCountNo1";
			this.numericUpDown_defSetCountNo1.Size = new System.Drawing.Size(80, 19);
			this.numericUpDown_defSetCountNo1.TabIndex = 3;
			this.numericUpDown_defSetCountNo1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// numericUpDown_defSamplingCountNo1
			// 
			this.numericUpDown_defSamplingCountNo1.Location = new System.Drawing.Point(173, 34);
			this.numericUpDown_defSamplingCountNo1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_defSamplingCountNo1.Name = "numericUpDown_defSamplingCountNo1";
			this.numericUpDown_defSamplingCountNo1.Size = new System.Drawing.Size(80, 19);
			this.numericUpDown_defSamplingCountNo1.TabIndex = 2;
			this.numericUpDown_defSamplingCountNo1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// button_defSetNowNo1
			// 
			this.button_defSetNowNo1.Location = new System.Drawing.Point(441, 31);
			this.button_defSetNowNo1.Name = "button_defSetNowNo1";
			this.button_defSetNowNo1.Size = new System.Drawing.Size(66, 23);
			this.button_defSetNowNo1.TabIndex = 5;
			this.button_defSetNowNo1.Text = "Set now";
			this.button_defSetNowNo1.UseVisualStyleBackColor = true;
			this.button_defSetNowNo1.Click += new System.EventHandler(this.button_defSetNowNo1_Click);
			// 
			// button_defSetNowNo2
			// 
			this.button_defSetNowNo2.Location = new System.Drawing.Point(441, 68);
			this.button_defSetNowNo2.Name = "button_defSetNowNo2";
			this.button_defSetNowNo2.Size = new System.Drawing.Size(66, 23);
			this.button_defSetNowNo2.TabIndex = 11;
			this.button_defSetNowNo2.Text = "Set now";
			this.button_defSetNowNo2.UseVisualStyleBackColor = true;
			this.button_defSetNowNo2.Click += new System.EventHandler(this.button_defSetNowNo2_Click);
			// 
			// numericUpDown_defRepeatCountNo2
			// 
			this.numericUpDown_defRepeatCountNo2.Location = new System.Drawing.Point(345, 71);
			this.numericUpDown_defRepeatCountNo2.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
			this.numericUpDown_defRepeatCountNo2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_defRepeatCountNo2.Name = "numericUpDown_defRepeatCountNo2";
			this.numericUpDown_defRepeatCountNo2.Size = new System.Drawing.Size(80, 19);
			this.numericUpDown_defRepeatCountNo2.TabIndex = 10;
			this.numericUpDown_defRepeatCountNo2.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			// 
			// numericUpDown_defSetCountNo2
			// 
			this.numericUpDown_defSetCountNo2.Location = new System.Drawing.Point(259, 71);
			this.numericUpDown_defSetCountNo2.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.numericUpDown_defSetCountNo2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_defSetCountNo2.Name = "numericUpDown_defSetCountNo2";
			this.numericUpDown_defSetCountNo2.Size = new System.Drawing.Size(80, 19);
			this.numericUpDown_defSetCountNo2.TabIndex = 9;
			this.numericUpDown_defSetCountNo2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// numericUpDown_defSamplingCountNo2
			// 
			this.numericUpDown_defSamplingCountNo2.Location = new System.Drawing.Point(173, 71);
			this.numericUpDown_defSamplingCountNo2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_defSamplingCountNo2.Name = "numericUpDown_defSamplingCountNo2";
			this.numericUpDown_defSamplingCountNo2.Size = new System.Drawing.Size(80, 19);
			this.numericUpDown_defSamplingCountNo2.TabIndex = 8;
			this.numericUpDown_defSamplingCountNo2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioButton_CommandModeQ2);
			this.groupBox1.Controls.Add(this.radioButton_CommandModeP2);
			this.groupBox1.Location = new System.Drawing.Point(63, 61);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(104, 31);
			this.groupBox1.TabIndex = 16;
			this.groupBox1.TabStop = false;
			// 
			// radioButton_CommandModeQ2
			// 
			this.radioButton_CommandModeQ2.AutoSize = true;
			this.radioButton_CommandModeQ2.Location = new System.Drawing.Point(64, 10);
			this.radioButton_CommandModeQ2.Name = "radioButton_CommandModeQ2";
			this.radioButton_CommandModeQ2.Size = new System.Drawing.Size(33, 16);
			this.radioButton_CommandModeQ2.TabIndex = 1;
			this.radioButton_CommandModeQ2.TabStop = true;
			this.radioButton_CommandModeQ2.Text = "\'q\'";
			this.radioButton_CommandModeQ2.UseVisualStyleBackColor = true;
			// 
			// radioButton_CommandModeP2
			// 
			this.radioButton_CommandModeP2.AutoSize = true;
			this.radioButton_CommandModeP2.Location = new System.Drawing.Point(10, 10);
			this.radioButton_CommandModeP2.Name = "radioButton_CommandModeP2";
			this.radioButton_CommandModeP2.Size = new System.Drawing.Size(33, 16);
			this.radioButton_CommandModeP2.TabIndex = 0;
			this.radioButton_CommandModeP2.TabStop = true;
			this.radioButton_CommandModeP2.Text = "\'p\'";
			this.radioButton_CommandModeP2.UseVisualStyleBackColor = true;
			// 
			// radioButton_DefNo2
			// 
			this.radioButton_DefNo2.AutoSize = true;
			this.radioButton_DefNo2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.radioButton_DefNo2.Location = new System.Drawing.Point(12, 71);
			this.radioButton_DefNo2.Name = "radioButton_DefNo2";
			this.radioButton_DefNo2.Size = new System.Drawing.Size(45, 16);
			this.radioButton_DefNo2.TabIndex = 6;
			this.radioButton_DefNo2.Text = "No.2";
			this.radioButton_DefNo2.UseVisualStyleBackColor = true;
			// 
			// button_defSetNowNo3
			// 
			this.button_defSetNowNo3.Location = new System.Drawing.Point(441, 105);
			this.button_defSetNowNo3.Name = "button_defSetNowNo3";
			this.button_defSetNowNo3.Size = new System.Drawing.Size(66, 23);
			this.button_defSetNowNo3.TabIndex = 17;
			this.button_defSetNowNo3.Text = "Set now";
			this.button_defSetNowNo3.UseVisualStyleBackColor = true;
			this.button_defSetNowNo3.Click += new System.EventHandler(this.button_defSetNowNo3_Click);
			// 
			// numericUpDown_defRepeatCountNo3
			// 
			this.numericUpDown_defRepeatCountNo3.Location = new System.Drawing.Point(345, 108);
			this.numericUpDown_defRepeatCountNo3.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
			this.numericUpDown_defRepeatCountNo3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_defRepeatCountNo3.Name = "numericUpDown_defRepeatCountNo3";
			this.numericUpDown_defRepeatCountNo3.Size = new System.Drawing.Size(80, 19);
			this.numericUpDown_defRepeatCountNo3.TabIndex = 16;
			this.numericUpDown_defRepeatCountNo3.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			// 
			// numericUpDown_defSetCountNo3
			// 
			this.numericUpDown_defSetCountNo3.Location = new System.Drawing.Point(259, 108);
			this.numericUpDown_defSetCountNo3.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.numericUpDown_defSetCountNo3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_defSetCountNo3.Name = "numericUpDown_defSetCountNo3";
			this.numericUpDown_defSetCountNo3.Size = new System.Drawing.Size(80, 19);
			this.numericUpDown_defSetCountNo3.TabIndex = 15;
			this.numericUpDown_defSetCountNo3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// numericUpDown_defSamplingCountNo3
			// 
			this.numericUpDown_defSamplingCountNo3.Location = new System.Drawing.Point(173, 108);
			this.numericUpDown_defSamplingCountNo3.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_defSamplingCountNo3.Name = "numericUpDown_defSamplingCountNo3";
			this.numericUpDown_defSamplingCountNo3.Size = new System.Drawing.Size(80, 19);
			this.numericUpDown_defSamplingCountNo3.TabIndex = 14;
			this.numericUpDown_defSamplingCountNo3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.radioButton_CommandModeQ3);
			this.groupBox2.Controls.Add(this.radioButton_CommandModeP3);
			this.groupBox2.Location = new System.Drawing.Point(63, 98);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(104, 31);
			this.groupBox2.TabIndex = 22;
			this.groupBox2.TabStop = false;
			// 
			// radioButton_CommandModeQ3
			// 
			this.radioButton_CommandModeQ3.AutoSize = true;
			this.radioButton_CommandModeQ3.Location = new System.Drawing.Point(64, 10);
			this.radioButton_CommandModeQ3.Name = "radioButton_CommandModeQ3";
			this.radioButton_CommandModeQ3.Size = new System.Drawing.Size(33, 16);
			this.radioButton_CommandModeQ3.TabIndex = 1;
			this.radioButton_CommandModeQ3.TabStop = true;
			this.radioButton_CommandModeQ3.Text = "\'q\'";
			this.radioButton_CommandModeQ3.UseVisualStyleBackColor = true;
			// 
			// radioButton_CommandModeP3
			// 
			this.radioButton_CommandModeP3.AutoSize = true;
			this.radioButton_CommandModeP3.Location = new System.Drawing.Point(10, 10);
			this.radioButton_CommandModeP3.Name = "radioButton_CommandModeP3";
			this.radioButton_CommandModeP3.Size = new System.Drawing.Size(33, 16);
			this.radioButton_CommandModeP3.TabIndex = 0;
			this.radioButton_CommandModeP3.TabStop = true;
			this.radioButton_CommandModeP3.Text = "\'p\'";
			this.radioButton_CommandModeP3.UseVisualStyleBackColor = true;
			// 
			// radioButton_DefNo3
			// 
			this.radioButton_DefNo3.AutoSize = true;
			this.radioButton_DefNo3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.radioButton_DefNo3.Location = new System.Drawing.Point(12, 108);
			this.radioButton_DefNo3.Name = "radioButton_DefNo3";
			this.radioButton_DefNo3.Size = new System.Drawing.Size(45, 16);
			this.radioButton_DefNo3.TabIndex = 12;
			this.radioButton_DefNo3.Text = "No.3";
			this.radioButton_DefNo3.UseVisualStyleBackColor = true;
			// 
			// button_defSetNowNo4
			// 
			this.button_defSetNowNo4.Location = new System.Drawing.Point(441, 142);
			this.button_defSetNowNo4.Name = "button_defSetNowNo4";
			this.button_defSetNowNo4.Size = new System.Drawing.Size(66, 23);
			this.button_defSetNowNo4.TabIndex = 23;
			this.button_defSetNowNo4.Text = "Set now";
			this.button_defSetNowNo4.UseVisualStyleBackColor = true;
			this.button_defSetNowNo4.Click += new System.EventHandler(this.button_defSetNowNo4_Click);
			// 
			// numericUpDown_defRepeatCountNo4
			// 
			this.numericUpDown_defRepeatCountNo4.Location = new System.Drawing.Point(345, 145);
			this.numericUpDown_defRepeatCountNo4.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
			this.numericUpDown_defRepeatCountNo4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_defRepeatCountNo4.Name = "numericUpDown_defRepeatCountNo4";
			this.numericUpDown_defRepeatCountNo4.Size = new System.Drawing.Size(80, 19);
			this.numericUpDown_defRepeatCountNo4.TabIndex = 22;
			this.numericUpDown_defRepeatCountNo4.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			// 
			// numericUpDown_defSetCountNo4
			// 
			this.numericUpDown_defSetCountNo4.Location = new System.Drawing.Point(259, 145);
			this.numericUpDown_defSetCountNo4.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.numericUpDown_defSetCountNo4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_defSetCountNo4.Name = "numericUpDown_defSetCountNo4";
			this.numericUpDown_defSetCountNo4.Size = new System.Drawing.Size(80, 19);
			this.numericUpDown_defSetCountNo4.TabIndex = 21;
			this.numericUpDown_defSetCountNo4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// numericUpDown_defSamplingCountNo4
			// 
			this.numericUpDown_defSamplingCountNo4.Location = new System.Drawing.Point(173, 145);
			this.numericUpDown_defSamplingCountNo4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_defSamplingCountNo4.Name = "numericUpDown_defSamplingCountNo4";
			this.numericUpDown_defSamplingCountNo4.Size = new System.Drawing.Size(80, 19);
			this.numericUpDown_defSamplingCountNo4.TabIndex = 20;
			this.numericUpDown_defSamplingCountNo4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.radioButton_CommandModeQ4);
			this.groupBox3.Controls.Add(this.radioButton_CommandModeP4);
			this.groupBox3.Location = new System.Drawing.Point(63, 135);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(104, 31);
			this.groupBox3.TabIndex = 28;
			this.groupBox3.TabStop = false;
			// 
			// radioButton_CommandModeQ4
			// 
			this.radioButton_CommandModeQ4.AutoSize = true;
			this.radioButton_CommandModeQ4.Location = new System.Drawing.Point(64, 10);
			this.radioButton_CommandModeQ4.Name = "radioButton_CommandModeQ4";
			this.radioButton_CommandModeQ4.Size = new System.Drawing.Size(33, 16);
			this.radioButton_CommandModeQ4.TabIndex = 1;
			this.radioButton_CommandModeQ4.TabStop = true;
			this.radioButton_CommandModeQ4.Text = "\'q\'";
			this.radioButton_CommandModeQ4.UseVisualStyleBackColor = true;
			// 
			// radioButton_CommandModeP4
			// 
			this.radioButton_CommandModeP4.AutoSize = true;
			this.radioButton_CommandModeP4.Location = new System.Drawing.Point(10, 10);
			this.radioButton_CommandModeP4.Name = "radioButton_CommandModeP4";
			this.radioButton_CommandModeP4.Size = new System.Drawing.Size(33, 16);
			this.radioButton_CommandModeP4.TabIndex = 0;
			this.radioButton_CommandModeP4.TabStop = true;
			this.radioButton_CommandModeP4.Text = "\'p\'";
			this.radioButton_CommandModeP4.UseVisualStyleBackColor = true;
			// 
			// radioButton_DefNo4
			// 
			this.radioButton_DefNo4.AutoSize = true;
			this.radioButton_DefNo4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.radioButton_DefNo4.Location = new System.Drawing.Point(12, 145);
			this.radioButton_DefNo4.Name = "radioButton_DefNo4";
			this.radioButton_DefNo4.Size = new System.Drawing.Size(45, 16);
			this.radioButton_DefNo4.TabIndex = 18;
			this.radioButton_DefNo4.Text = "No.4";
			this.radioButton_DefNo4.UseVisualStyleBackColor = true;
			// 
			// button_defSetNowNo5
			// 
			this.button_defSetNowNo5.Location = new System.Drawing.Point(441, 179);
			this.button_defSetNowNo5.Name = "button_defSetNowNo5";
			this.button_defSetNowNo5.Size = new System.Drawing.Size(66, 23);
			this.button_defSetNowNo5.TabIndex = 29;
			this.button_defSetNowNo5.Text = "Set now";
			this.button_defSetNowNo5.UseVisualStyleBackColor = true;
			this.button_defSetNowNo5.Click += new System.EventHandler(this.button_defSetNowNo5_Click);
			// 
			// numericUpDown_defRepeatCountNo5
			// 
			this.numericUpDown_defRepeatCountNo5.Location = new System.Drawing.Point(345, 182);
			this.numericUpDown_defRepeatCountNo5.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
			this.numericUpDown_defRepeatCountNo5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_defRepeatCountNo5.Name = "numericUpDown_defRepeatCountNo5";
			this.numericUpDown_defRepeatCountNo5.Size = new System.Drawing.Size(80, 19);
			this.numericUpDown_defRepeatCountNo5.TabIndex = 28;
			this.numericUpDown_defRepeatCountNo5.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			// 
			// numericUpDown_defSetCountNo5
			// 
			this.numericUpDown_defSetCountNo5.Location = new System.Drawing.Point(259, 182);
			this.numericUpDown_defSetCountNo5.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.numericUpDown_defSetCountNo5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_defSetCountNo5.Name = "numericUpDown_defSetCountNo5";
			this.numericUpDown_defSetCountNo5.Size = new System.Drawing.Size(80, 19);
			this.numericUpDown_defSetCountNo5.TabIndex = 27;
			this.numericUpDown_defSetCountNo5.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// numericUpDown_defSamplingCountNo5
			// 
			this.numericUpDown_defSamplingCountNo5.Location = new System.Drawing.Point(173, 182);
			this.numericUpDown_defSamplingCountNo5.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_defSamplingCountNo5.Name = "numericUpDown_defSamplingCountNo5";
			this.numericUpDown_defSamplingCountNo5.Size = new System.Drawing.Size(80, 19);
			this.numericUpDown_defSamplingCountNo5.TabIndex = 26;
			this.numericUpDown_defSamplingCountNo5.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.radioButton_CommandModeQ5);
			this.groupBox4.Controls.Add(this.radioButton_CommandModeP5);
			this.groupBox4.Location = new System.Drawing.Point(63, 172);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(104, 31);
			this.groupBox4.TabIndex = 34;
			this.groupBox4.TabStop = false;
			// 
			// radioButton_CommandModeQ5
			// 
			this.radioButton_CommandModeQ5.AutoSize = true;
			this.radioButton_CommandModeQ5.Location = new System.Drawing.Point(64, 10);
			this.radioButton_CommandModeQ5.Name = "radioButton_CommandModeQ5";
			this.radioButton_CommandModeQ5.Size = new System.Drawing.Size(33, 16);
			this.radioButton_CommandModeQ5.TabIndex = 1;
			this.radioButton_CommandModeQ5.TabStop = true;
			this.radioButton_CommandModeQ5.Text = "\'q\'";
			this.radioButton_CommandModeQ5.UseVisualStyleBackColor = true;
			// 
			// radioButton_CommandModeP5
			// 
			this.radioButton_CommandModeP5.AutoSize = true;
			this.radioButton_CommandModeP5.Location = new System.Drawing.Point(10, 10);
			this.radioButton_CommandModeP5.Name = "radioButton_CommandModeP5";
			this.radioButton_CommandModeP5.Size = new System.Drawing.Size(33, 16);
			this.radioButton_CommandModeP5.TabIndex = 0;
			this.radioButton_CommandModeP5.TabStop = true;
			this.radioButton_CommandModeP5.Text = "\'p\'";
			this.radioButton_CommandModeP5.UseVisualStyleBackColor = true;
			// 
			// radioButton_DefNo5
			// 
			this.radioButton_DefNo5.AutoSize = true;
			this.radioButton_DefNo5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.radioButton_DefNo5.Location = new System.Drawing.Point(12, 182);
			this.radioButton_DefNo5.Name = "radioButton_DefNo5";
			this.radioButton_DefNo5.Size = new System.Drawing.Size(45, 16);
			this.radioButton_DefNo5.TabIndex = 24;
			this.radioButton_DefNo5.Text = "No.5";
			this.radioButton_DefNo5.UseVisualStyleBackColor = true;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.radioButton1);
			this.groupBox5.Controls.Add(this.radioButton2);
			this.groupBox5.Location = new System.Drawing.Point(63, 24);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(104, 31);
			this.groupBox5.TabIndex = 1;
			this.groupBox5.TabStop = false;
			// 
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.Location = new System.Drawing.Point(64, 10);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(33, 16);
			this.radioButton1.TabIndex = 1;
			this.radioButton1.Text = "\'q\'";
			this.radioButton1.UseVisualStyleBackColor = true;
			// 
			// radioButton2
			// 
			this.radioButton2.AutoSize = true;
			this.radioButton2.Checked = true;
			this.radioButton2.Location = new System.Drawing.Point(10, 10);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(33, 16);
			this.radioButton2.TabIndex = 0;
			this.radioButton2.TabStop = true;
			this.radioButton2.Text = "\'p\'";
			this.radioButton2.UseVisualStyleBackColor = true;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.radioButton3);
			this.groupBox6.Controls.Add(this.radioButton4);
			this.groupBox6.Location = new System.Drawing.Point(63, 61);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(104, 31);
			this.groupBox6.TabIndex = 7;
			this.groupBox6.TabStop = false;
			// 
			// radioButton3
			// 
			this.radioButton3.AutoSize = true;
			this.radioButton3.Location = new System.Drawing.Point(64, 10);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(33, 16);
			this.radioButton3.TabIndex = 1;
			this.radioButton3.Text = "\'q\'";
			this.radioButton3.UseVisualStyleBackColor = true;
			// 
			// radioButton4
			// 
			this.radioButton4.AutoSize = true;
			this.radioButton4.Checked = true;
			this.radioButton4.Location = new System.Drawing.Point(10, 10);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(33, 16);
			this.radioButton4.TabIndex = 0;
			this.radioButton4.TabStop = true;
			this.radioButton4.Text = "\'p\'";
			this.radioButton4.UseVisualStyleBackColor = true;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.radioButton5);
			this.groupBox7.Controls.Add(this.radioButton6);
			this.groupBox7.Location = new System.Drawing.Point(63, 98);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(104, 31);
			this.groupBox7.TabIndex = 13;
			this.groupBox7.TabStop = false;
			// 
			// radioButton5
			// 
			this.radioButton5.AutoSize = true;
			this.radioButton5.Location = new System.Drawing.Point(64, 10);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new System.Drawing.Size(33, 16);
			this.radioButton5.TabIndex = 1;
			this.radioButton5.Text = "\'q\'";
			this.radioButton5.UseVisualStyleBackColor = true;
			// 
			// radioButton6
			// 
			this.radioButton6.AutoSize = true;
			this.radioButton6.Checked = true;
			this.radioButton6.Location = new System.Drawing.Point(10, 10);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.Size = new System.Drawing.Size(33, 16);
			this.radioButton6.TabIndex = 0;
			this.radioButton6.TabStop = true;
			this.radioButton6.Text = "\'p\'";
			this.radioButton6.UseVisualStyleBackColor = true;
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.radioButton7);
			this.groupBox8.Controls.Add(this.radioButton8);
			this.groupBox8.Location = new System.Drawing.Point(63, 135);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(104, 31);
			this.groupBox8.TabIndex = 19;
			this.groupBox8.TabStop = false;
			// 
			// radioButton7
			// 
			this.radioButton7.AutoSize = true;
			this.radioButton7.Location = new System.Drawing.Point(64, 10);
			this.radioButton7.Name = "radioButton7";
			this.radioButton7.Size = new System.Drawing.Size(33, 16);
			this.radioButton7.TabIndex = 1;
			this.radioButton7.Text = "\'q\'";
			this.radioButton7.UseVisualStyleBackColor = true;
			// 
			// radioButton8
			// 
			this.radioButton8.AutoSize = true;
			this.radioButton8.Checked = true;
			this.radioButton8.Location = new System.Drawing.Point(10, 10);
			this.radioButton8.Name = "radioButton8";
			this.radioButton8.Size = new System.Drawing.Size(33, 16);
			this.radioButton8.TabIndex = 0;
			this.radioButton8.TabStop = true;
			this.radioButton8.Text = "\'p\'";
			this.radioButton8.UseVisualStyleBackColor = true;
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.radioButton9);
			this.groupBox9.Controls.Add(this.radioButton10);
			this.groupBox9.Location = new System.Drawing.Point(63, 172);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(104, 31);
			this.groupBox9.TabIndex = 25;
			this.groupBox9.TabStop = false;
			// 
			// radioButton9
			// 
			this.radioButton9.AutoSize = true;
			this.radioButton9.Location = new System.Drawing.Point(64, 10);
			this.radioButton9.Name = "radioButton9";
			this.radioButton9.Size = new System.Drawing.Size(33, 16);
			this.radioButton9.TabIndex = 1;
			this.radioButton9.Text = "\'q\'";
			this.radioButton9.UseVisualStyleBackColor = true;
			// 
			// radioButton10
			// 
			this.radioButton10.AutoSize = true;
			this.radioButton10.Checked = true;
			this.radioButton10.Location = new System.Drawing.Point(10, 10);
			this.radioButton10.Name = "radioButton10";
			this.radioButton10.Size = new System.Drawing.Size(33, 16);
			this.radioButton10.TabIndex = 0;
			this.radioButton10.TabStop = true;
			this.radioButton10.Text = "\'p\'";
			this.radioButton10.UseVisualStyleBackColor = true;
			// 
			// DefaultSampling
			// 
			this.AcceptButton = this.button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new System.Drawing.Size(519, 254);
			this.Controls.Add(this.button_defSetNowNo5);
			this.Controls.Add(this.numericUpDown_defRepeatCountNo5);
			this.Controls.Add(this.numericUpDown_defSetCountNo5);
			this.Controls.Add(this.numericUpDown_defSamplingCountNo5);
			this.Controls.Add(this.groupBox9);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.radioButton_DefNo5);
			this.Controls.Add(this.button_defSetNowNo4);
			this.Controls.Add(this.numericUpDown_defRepeatCountNo4);
			this.Controls.Add(this.numericUpDown_defSetCountNo4);
			this.Controls.Add(this.numericUpDown_defSamplingCountNo4);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.radioButton_DefNo4);
			this.Controls.Add(this.button_defSetNowNo3);
			this.Controls.Add(this.numericUpDown_defRepeatCountNo3);
			this.Controls.Add(this.numericUpDown_defSetCountNo3);
			this.Controls.Add(this.numericUpDown_defSamplingCountNo3);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.radioButton_DefNo3);
			this.Controls.Add(this.button_defSetNowNo2);
			this.Controls.Add(this.numericUpDown_defRepeatCountNo2);
			this.Controls.Add(this.numericUpDown_defSetCountNo2);
			this.Controls.Add(this.numericUpDown_defSamplingCountNo2);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.radioButton_DefNo2);
			this.Controls.Add(this.button_defSetNowNo1);
			this.Controls.Add(this.numericUpDown_defRepeatCountNo1);
			this.Controls.Add(this.numericUpDown_defSetCountNo1);
			this.Controls.Add(this.numericUpDown_defSamplingCountNo1);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox_commandMode);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.radioButton_DefNo1);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_OK);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DefaultSampling";
			this.Text = "Default sampling select & setting";
			this.groupBox_commandMode.ResumeLayout(false);
			this.groupBox_commandMode.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defRepeatCountNo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defSetCountNo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defSamplingCountNo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defRepeatCountNo2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defSetCountNo2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defSamplingCountNo2)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defRepeatCountNo3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defSetCountNo3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defSamplingCountNo3)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defRepeatCountNo4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defSetCountNo4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defSamplingCountNo4)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defRepeatCountNo5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defSetCountNo5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_defSamplingCountNo5)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

    }
	#endregion

    #region Eventハンドラ

    /// <summary>
    /// Asks the user to confirm with OK or Cancel before the current settings are applied as
    /// default No.2.
    /// </summary>
    private void button_defSetNowNo2_Click(object sender, System.EventArgs e) {
        // The OK/Cancel answer returned by MessageBox.Show is not read, so either choice leaves
        // the form and its values unchanged.
        MessageBox.Show("A present setting is reflected in the default value. Is it Good?", "Confirmation",
								 MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
    }

    /// <summary>
    /// This handler works like the No.2 handler. The confirmation's result is discarded and nothing
    /// is stored.
    /// </summary>
    private void button_defSetNowNo1_Click(object sender, System.EventArgs e) {
        MessageBox.Show("A present setting is reflected in the default value. Is it Good?", "Confirmation",
								 MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
    }

    private void button_defSetNowNo3_Click(object sender, System.EventArgs e) {
        MessageBox.Show("A present setting is reflected in the default value. Is it Good?", "Confirmation",
								 MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
    }

    private void button_defSetNowNo4_Click(object sender, System.EventArgs e) {
        MessageBox.Show("A present setting is reflected in the default value. Is it Good?", "Confirmation",
								 MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
    }

    private void button_defSetNowNo5_Click(object sender, System.EventArgs e) {
        MessageBox.Show("A present setting is reflected in the default value. Is it Good?", "Confirmation",
								 MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
    }

    #endregion Eventハンドラ

#region ボタン類
	/// <summary>
	/// button_OK has no DialogResult property of its own, so this assignment is what makes
	/// ShowDialog return OK. Enter reaches it as well, because the form's AcceptButton is this
	/// button.
	/// </summary>
	private void button_OK_Click(object sender, System.EventArgs e)
	{
		this.DialogResult = DialogResult.OK;
		this.Close();
	}

	/// <summary>
	/// button_Cancel already carries DialogResult.Cancel and is the form's CancelButton, so Escape
	/// gives the same result as this handler.
	/// </summary>
	private void button_Cancel_Click(object sender, System.EventArgs e)
	{
		this.DialogResult = DialogResult.Cancel;
		this.Close();
	}

#endregion ボタン類
}
}
