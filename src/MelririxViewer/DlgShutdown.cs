using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace MelririxViewer
{
	/// <summary>
	/// Summary description for DlgShutdown.
	/// </summary>
	public class DlgShutdown : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// If the designer setup throws, the form is disposed before rethrowing so no half-built
		/// window handle remains.
		/// </summary>
		public DlgShutdown()
		{
			///
			/// Required for Windows Form Designer support
			///
			try{
				InitializeComponent();
			}catch{
				Dispose();
				throw;
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				try{
					if( components != null )
						components.Dispose();
				}finally{
					base.Dispose( true );
				}
			}
			else
				base.Dispose( false );
			
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(90, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "Closing ...";
			// 
			// DlgShutdown
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(253, 35);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgShutdown";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Shutdown...";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
