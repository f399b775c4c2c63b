/*
 * A WinForms control that plots three integer series (X, Y, Z) against milliseconds elapsed since
 * a base time. SetData turns received samples into point arrays, and OnPaint draws the Y labels,
 * title and battery reading in a 120-pixel left margin, then flips and scales the world transform
 * so the data units fill the rest of the control. After that, OnPaint draws the grid, the series
 * and the mm:ss time labels. The point arrays are shared between SetData and painting under one
 * mutex. The Set methods only store values that the next paint reads; only a click invalidates the
 * control.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace MelririxViewer
{
	/// <summary>
	/// MyGraphControl の概要の説明です。
	/// </summary>
	public class MyGraphControl : System.Windows.Forms.UserControl
	{
		int m_nYMax;
		int m_nXMax;
		float m_fBatt;
		Image m_BattImage;
		string m_strLabel;
		DateTime m_baseTime;
		Mutex mut = new Mutex();
		public Point[] arrPointX;
		public Point[] arrPointY;
		public Point[] arrPointZ;
		public bool m_checkDspX;
		public bool m_checkDspY;
		public bool m_checkDspZ;
		public int m_adjX;
		public int m_adjY;
		public int m_adjZ;
		public int m_iThickness;
		public Pen m_PenX;
		public Pen m_PenY;
		public Pen m_PenZ;

		/// <summary> 必要なデザイナ変数です。</summary>
		private System.ComponentModel.Container components = null;

		public MyGraphControl()
		{
			// この呼び出しはデザイナで必要です。
			InitializeComponent();
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.DoubleBuffered = true;
			m_nYMax = 10000;
			m_nXMax = 1000;
			m_iThickness = 1;
			m_PenX = new Pen(Color.Blue,m_iThickness);
			m_PenY = new Pen(Color.Red,m_iThickness);
			m_PenZ = new Pen(Color.Green,m_iThickness);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			//
			// MyGraphControl
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Name = "MyGraphControl";
			this.Click += new System.EventHandler(this.MyGraphControl_Click);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Takes the base time, converts it to milliseconds of day, and stores the samples as
		/// offsets from it. Returns the number of points, taken from the Z count.
		/// </summary>
		public int SetData(int iScaleX,DateTime dtBaseTime,ref dataReceiveSenbCmd data)
		{
			mut.WaitOne();
			m_baseTime = dtBaseTime;
			m_nXMax = iScaleX;
			int i;
			// Example: base 01:02:03.456 gives ((1*60+2)*60+3)*1000+456 = 3723456. The subtraction
			// below treats data.time in these same units.
			uint DispBaseTime = ((((uint)dtBaseTime.Hour*60)+(uint)dtBaseTime.Minute)*60+(uint)dtBaseTime.Second)*1000+(uint)dtBaseTime.Millisecond;
			int iCount = data.Z.Count;
			// A count mismatch is only written to debug output, and processing continues with Z's
			// count.
			if(data.X.Count!=iCount || data.Y.Count!=iCount || data.time.Count!=iCount)
			{
				#region [テロップ領域]
                System.Diagnostics.Debug.WriteLine(
					"描画データ数不一致(time=" + data.time.Count 
					+ "X=" + data.X.Count 
					+ ",Y" + data.Y.Count 
					+ ",Z" + data.Z.Count 
					+ ")"
					);

				#endregion [テロップ領域]
			}
			arrPointX = new Point[iCount];
			arrPointY = new Point[iCount];
			arrPointZ = new Point[iCount];
			// Walks from the newest sample back. At the first sample older than the base time, its
			// X is clamped to 0 and the loop stops. Entries before it keep Point's default (0,0).
			for(i=iCount-1;i>=0;i--)
			{
				//2004/11/1 天秤棒以上の場合考慮
				if(data.time[i]<DispBaseTime)
				{
					arrPointX[i].X = 0;
					arrPointX[i].Y = data.X[i];
					arrPointY[i].X = 0;
					arrPointY[i].Y = data.Y[i];
					arrPointZ[i].X = 0;
					arrPointZ[i].Y = data.Z[i];
					break;
				}
				// Example: with base 3723456, a time of 3724456 plots at X = 1000, one second in.
				int iTime=(int)(data.time[i] - DispBaseTime);
				arrPointX[i].X = iTime;
				arrPointX[i].Y = data.X[i];
				arrPointY[i].X = iTime;
				arrPointY[i].Y = data.Y[i];
				arrPointZ[i].X = iTime;
				arrPointZ[i].Y = data.Z[i];
			}
			mut.ReleaseMutex();
			return iCount;
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			if(!this.DesignMode)
			{
				#region[テロップ領域]
				Font MidFont = new Font("small font",6);
				// Moves the origin 120 px right, to the vertical middle. The title, labels and
				// battery image sit left of it.
				e.Graphics.TranslateTransform(120, (float)this.Height * 0.5f);

				SizeF size = e.Graphics.MeasureString("-99999", MidFont);
				StringFormat format = new StringFormat();
				format.Alignment = StringAlignment.Far;

				//Y軸
				// One label per 1000 units of reading; Y pixels here are unflipped, so the value
				// is negated to put positives on top.
				for (int i = -m_nYMax/1000; i <= m_nYMax/1000; i++) 
				{
					// Example: with Height 400 and m_nYMax 10000, labels are 20 px apart. i runs
					// from -10 to 10, so 10000 is at y = -200 (top) and -10000 is at the bottom.
					float y = (float)(this.Height / (m_nYMax * 0.002) * i);
					PointF point = new PointF(-30, 0 - size.Height / 2 + y);
					RectangleF rect = new RectangleF(point, size);
					e.Graphics.DrawString(String.Format("{0, 5}",-i*1000), MidFont, Brushes.Black, rect, format);
				}

				#region [title]
				Font cFont = new Font("small font",10,FontStyle.Bold);
				RectangleF rectTitle = new RectangleF(-120 ,-8,100,16);
				e.Graphics.DrawString(m_strLabel,cFont,Brushes.Black,rectTitle);
				#endregion


				if(m_BattImage != null)
				{
					Rectangle BattRect = new Rectangle(-95, 12, 40, 16);
					e.Graphics.DrawImage(m_BattImage, BattRect);

					Font TextFont = new Font("small font",10);
					e.Graphics.DrawString(m_fBatt.ToString() + "V" ,
						TextFont, Brushes.Black, -90, 30);
				}
				#endregion[テロップ領域]

				// Replaces the earlier translation with a Y flip. The translation is appended, so
				// it applies after the flip.
				Matrix trans = new Matrix(1 ,0 ,0, -1, 0, 0); //registration of mirroring
				e.Graphics.Transform = trans;		//return of mirroring

				e.Graphics.TranslateTransform(120, this.Height / 2, MatrixOrder.Append); //Move grid
				// The scale is prepended, so data units become pixels first. Example: Width 1120
				// and m_nXMax 1000 give 1 px per ms, and Height 400 with m_nYMax 10000 maps ±10000
				// to ±200 px.
				e.Graphics.ScaleTransform((float)(this.Width - 120) / m_nXMax, (float)this.Height / (m_nYMax * 2)); //Equalize ratio

				//draw grid
				Point[] pts = new Point[1];
				pts[0].X = 120;
				pts[0].Y = 0;
				e.Graphics.TransformPoints(CoordinateSpace.Page, CoordinateSpace.World, pts);

				#region [Y line grid]
				// Horizontal lines every 1000 units, matching the labels drawn earlier.
				for (int i = -m_nYMax; i < m_nYMax; i+=1000) //Y line
				{
					e.Graphics.DrawLine(Pens.LightGray, 
						0, i, m_nXMax, i);
				}
				//Center line
				e.Graphics.DrawLine(Pens.Black, 0, 0, m_nXMax, 0);
				#endregion [Y line grid]
				#region [X line grid]
				// Vertical lines fall on whole seconds of the base time. Example: a base at .250
				// puts lines at 750, 1750 and so on.
				for (int i = 1000-m_baseTime.Millisecond; i < m_nXMax; i+=1000) //X Line
				{
					e.Graphics.DrawLine(Pens.LightGray, i, m_nYMax, i, -m_nYMax);
				}
				#endregion [X line grid]
				#region [graph drawing]
				mut.WaitOne();
				// The pens are rebuilt on each paint, so a thickness set through SetThickness
				// shows on the next redraw.
				m_PenX = new Pen(Color.Blue,m_iThickness);
				m_PenY = new Pen(Color.Red,m_iThickness);
				m_PenZ = new Pen(Color.Green,m_iThickness);
				// DrawLines needs at least two points. Y and Z have the same length as X because
				// SetData allocates all three together.
				if(arrPointX != null && arrPointX.GetLength(0)>1)
				{
					if(m_checkDspX)
					{
						e.Graphics.DrawLines(m_PenX,arrPointX);
					}
					if(m_checkDspY)
					{
						e.Graphics.DrawLines(m_PenY,arrPointY);
					}
					if(m_checkDspZ)
					{
						e.Graphics.DrawLines(m_PenZ,arrPointZ);
					}
				}
				mut.ReleaseMutex();
				#endregion [graph drawing]
				#region [y axis]
				e.Graphics.DrawLine(Pens.Black, 0, m_nYMax, 0, -m_nYMax);
				#endregion [y axis]

				// Drops the flip and scale so the time labels are drawn upright in pixel units.
				e.Graphics.ResetTransform();
				e.Graphics.CompositingMode = CompositingMode.SourceOver;
				#region[sending time display]
				e.Graphics.TranslateTransform(120, (float)this.Height * 0.5f);
				if(m_baseTime != DateTime.MinValue)
				{
					int iDiv;
					// Label step by window width: 30000 ms or more gives 10 s, under 10000 ms
					// gives 1 s, and anything else gives 5 s.
					if   (m_nXMax >= 30000) iDiv = 10;
					else if(m_nXMax < 10000) iDiv =  1;
					else                 iDiv =  5;
					DateTime dtFrom = m_baseTime;
					// Moves to the next multiple of iDiv seconds, then removes the milliseconds.
					// Example: 12:34:07.250 with step 5 becomes 12:34:10.000, so iTimeFirst is
					// 2750. A second that is already a multiple still advances a full step.
					dtFrom = dtFrom.AddSeconds(iDiv - m_baseTime.Second % iDiv);
					DateTime dtFirst = dtFrom.AddMilliseconds(- m_baseTime.Millisecond);
					dtFrom = dtFirst;
					TimeSpan diff = dtFirst - m_baseTime;
					Font drawFont = new Font("small font",7);
					//2004/9/15 Sensor time Receipt time
					int iTimeFirst = diff.Seconds * 1000 + diff.Milliseconds;
					for ( int k = 0, time = iTimeFirst;
						time < m_nXMax; 
						time = iDiv * 1000 + time, k += iDiv ) 
					{
						float x = (float)(this.Width - 120) / m_nXMax * time;
						DateTime dtLabel = dtFrom.AddSeconds(k);
						int iSec = dtLabel.Second;
						int iMin = dtLabel.Minute;
						String strTime = iMin.ToString("00") + ":" + iSec.ToString("00");
						size = e.Graphics.MeasureString(strTime, drawFont);
						// Skips labels that would cross left of the Y axis. The fill hides the
						// grid behind the text near the bottom edge.
						if(x - size.Width/2 > 0)
						{
							e.Graphics.FillRectangle(Brushes.WhiteSmoke,x - size.Width/2, this.Height * 0.5f - size.Height * 1.3f,
								size.Width, size.Height);
							e.Graphics.DrawString(strTime, drawFont, Brushes.Black, 
								(x - size.Width / 2), this.Height * 0.5f - size.Height * 1.3f);
						}
					}
				}
				#endregion[sending time display]
			}
		}

		private void MyGraphControl_Click(object sender, System.EventArgs e)
		{
			Invalidate();
		}

		public void SetBatt(float fBatt, Image BattImage)
		{
			m_fBatt = fBatt;
			// A zero reading keeps the previous image. The battery area is only drawn once a
			// nonzero reading has set an image.
			if (m_fBatt != 0) 
			{
				m_BattImage = BattImage;
			}
		}

		public void SetLabel(string strLabel)
		{
			m_strLabel = strLabel;
		}

		/// <summary>
		/// Sets the half-range, so the Y axis spans ±nMaxMG. Always returns true.
		/// </summary>
		public bool SetMaxMG(int nMaxMG)
		{
			m_nYMax = nMaxMG;
			return true;
		} 

		public void SetThickness(int iThickness)
		{
			m_iThickness = iThickness;
		}

		public void SetDspLine(bool chkX,bool chkY,bool chkZ)
		{
			m_checkDspX = chkX;
			m_checkDspY = chkY;
			m_checkDspZ = chkZ;
		}
		public void SetAdjast(int x , int y ,int z)
		{
			m_adjX = x;
			m_adjY = y;
			m_adjZ = z;
		}
	}
}
