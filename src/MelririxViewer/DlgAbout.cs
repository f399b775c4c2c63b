using System;
using System.Drawing;
using System.Windows.Forms;

namespace MelririxViewer
{
    public class DlgAbout : Form
    {
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.Label label_version;
        private System.Windows.Forms.Button button_OK;

        //------------
        // コンストラクタ
        //------------
        public DlgAbout()
        {
            InitializeComponent();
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
            this.label_name = new System.Windows.Forms.Label();
            this.label_version = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_name
            // 
            this.label_name.AutoSize = true;
            this.label_name.Location = new System.Drawing.Point(24, 20);
            this.label_name.Name = "label_name";
            this.label_name.Size = new System.Drawing.Size(120, 12);
            this.label_name.TabIndex = 0;
            this.label_name.Text = "MelririxViewer Hyper";
            // 
            // label_version
            // 
            this.label_version.AutoSize = true;
            this.label_version.Location = new System.Drawing.Point(24, 44);
            this.label_version.Name = "label_version";
            this.label_version.Size = new System.Drawing.Size(80, 12);
            this.label_version.TabIndex = 1;
            this.label_version.Text = "Version 1.3.0";
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(172, 76);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            // 
            // DlgAbout
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_OK;
            this.ClientSize = new System.Drawing.Size(260, 111);
            this.Controls.Add(this.label_name);
            this.Controls.Add(this.label_version);
            this.Controls.Add(this.button_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgAbout";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
