/*
 * Turns timed X, Y, Z and AD sample lists into point arrays and paints them as a scrolling strip
 * chart, with a time axis, gridlines and scale labels. SetData builds the four point arrays and
 * OnPaint reads them; both hold the shared mutex, so a repaint never sees half-built arrays.
 * OnPaint draws the acceleration traces in one world transform and then calls DrawAD, and
 * DrawScaleNum when memory display mode is on, and these reset and rebuild the transform
 * themselves. The Set* methods only store values and do not invalidate, so the caller must trigger
 * a repaint to see them; a click on the control does this.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace MelririxViewer
{
	/// <summary>
	/// Summary description for MyGraphControlSene.
	/// </summary>
	public class MyGraphControlSene : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// m_nXMax is the chart width in milliseconds after the base time, and m_nYMax is the
		/// acceleration half-range: the plot spans -m_nYMax to +m_nYMax.
		/// </summary>
		private int			m_nYMax, m_nXMax;
		private int			m_nADMax;
		private float		m_fBatt;
		private Image		m_BattImage;
		private string		m_strLabel;
		/// <summary>
		/// Stays DateTime.MinValue until the first SetData, and OnPaint skips the time-axis labels
		/// while it does.
		/// </summary>
		private DateTime	m_baseTime;
		private bool		m_flgMemDisp;

		/// <summary>
		/// Held by SetData while it replaces the point arrays and by OnPaint while it draws them.
		/// </summary>
		System.Threading.Mutex mut=null;
		
		/// <summary>
		/// All four arrays come from the same SetData call, so they have equal length; X is
		/// milliseconds from the base time and Y is the raw sample value.
		/// </summary>
		public Point[]	arrPointX;
		public Point[]	arrPointY;
		public Point[]	arrPointZ;
		public Point[]	arrPointAD;
		public bool m_checkDspAcl;
		public bool m_checkDspX;
		public bool m_checkDspY;
		public bool m_checkDspZ;
		public bool m_checkDspAD;
		public int m_adjX;
		public int m_adjY;
		public int m_adjZ;
		public Pen	m_PenX;
		public Pen	m_PenY;
		public Pen	m_PenZ;
		public Pen	m_PenAD;
		public Brush	m_brushMask;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MyGraphControlSene()
		{
			try{
				m_nYMax = 10000;
				m_nXMax = 1000;
				m_nADMax = 1024;
				mut=new System.Threading.Mutex();

				m_PenX	 = new Pen(Color.Blue,1);
				m_PenY	 = new Pen(Color.Red ,1);
				m_PenZ	 = new Pen(Color.Green ,1);
				m_PenAD	 = new Pen(Color.Cyan ,1);
				m_brushMask	 = new SolidBrush(Color.White);

				// This call is required by the Windows.Forms Designer.
				InitializeComponent();

				//このスタイル指定によってOnPaint関数が呼び出されるようになる
				SetStyle(ControlStyles.ResizeRedraw, true);
				SetStyle(ControlStyles.UserPaint, true);
				//ちらつき抑止のためダブルバッファを使用する
				SetStyle(ControlStyles.AllPaintingInWmPaint, true);
				SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
				DoubleBuffered=true;	//.NET Frameworkのみとのこと
			}catch{
				Dispose();
				throw;
			}
		}
 
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool a )
		{
			if( a )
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// MyGraphControlSene
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Name = "MyGraphControlSene";
			this.Click += new System.EventHandler(this.MyGraphControlSene_Click);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Returns the AD sample count, which sets the length of every array. If the list counts
		/// differ, it only writes a debug message, and an index past a shorter list throws inside
		/// the try, which is caught and logged.
		/// </summary>
		public int SetData(int iScaleX, DateTime dtBaseTime, ref dataReceiveSeneCmd data)
		{
			mut.WaitOne();
			//time データからグラフ描画用のpoint配列を作成する
			uint	uiBaseTime = (uint)((uint)dtBaseTime.Millisecond + ((uint)dtBaseTime.Second + ((uint)dtBaseTime.Minute + (uint)dtBaseTime.Hour * 60) * 60) * 1000);
			m_baseTime = dtBaseTime;
			m_nXMax = iScaleX;
			int iNum = data.AD.Count;
			if ( (iNum != data.X.Count) || (iNum != data.Y.Count) || (iNum != data.Z.Count) || (iNum != data.time.Count) )
			{
				System.Diagnostics.Debug.WriteLine(
					"描画データ数不一致(" +
					"time=" + data.time.Count + "X=" + data.X.Count + ",Y" + data.Y.Count + ",Z" + data.Z.Count + ",AD" + data.AD.Count +
					")"
					);
			}

			arrPointX = new Point[iNum];
			arrPointY = new Point[iNum];
			arrPointZ = new Point[iNum];
			arrPointAD = new Point[iNum];

			try{
				// Walks from the newest sample back. The first sample older than the base is
				// pinned to X = 0 and the loop stops, so any earlier entries keep their default
				// (0,0) points.
				for (int i = iNum - 1; i >= 0; i--)
				{
					if (data.time[i] < uiBaseTime)
					{
						arrPointX[i].X = 0;
						arrPointX[i].Y = data.X[i];
						arrPointY[i].X = 0;
						arrPointY[i].Y = data.Y[i];
						arrPointZ[i].X = 0;
						arrPointZ[i].Y = data.Z[i];
						arrPointAD[i].X = 0;
						arrPointAD[i].Y = data.AD[i];
						break;
					}
					
					int iTime = (int)(data.time[i] - uiBaseTime);
					arrPointX[i].X = iTime;
					arrPointX[i].Y = data.X[i];
					arrPointY[i].X = iTime;
					arrPointY[i].Y = data.Y[i];
					arrPointZ[i].X = iTime;
					arrPointZ[i].Y = data.Z[i];
					arrPointAD[i].X = iTime;
					arrPointAD[i].Y = data.AD[i];
				}
			}catch(Exception ee){
				System.Diagnostics.Debug.WriteLine("描画処理エラー\n[" + ee.Message + "]\n");
			}

			mut.ReleaseMutex();
			
			return (iNum);
		}

		public void DrawAD(Graphics g)
		{
			//AD表示の前処理
			Color	cDspIoAd = Color.Cyan;
			// Replaces the AD pen on every call.
			m_PenAD	 = new Pen(cDspIoAd);
			Font fntDimention = new Font("small font",6f);

			//AD描画用周辺処理
			g.ResetTransform();
			g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
			
			// This matrix flips Y so larger values go up. Appending the translation puts the
			// origin 120 px from the left at mid-height. The prepended scale maps m_nXMax ms onto
			// Width-145 px, leaving 25 px at the right, and maps 2*m_nADMax units onto the height.
			System.Drawing.Drawing2D.Matrix ky = new System.Drawing.Drawing2D.Matrix(1, 0, 0, -1, 0, 0);
			g.Transform = ky;	//起点を横軸中心に変更

			g.TranslateTransform(120, this.Height / 2, System.Drawing.Drawing2D.MatrixOrder.Append);
			g.ScaleTransform((float)(this.Width - 145) / m_nXMax, (float)this.Height / (m_nADMax * 2));	//expand to fit
			
			// Gridlines every 128 AD units, on the upper half only.
			for (int i = 0; i < m_nADMax; i += 128)
				g.DrawLine(Pens.Silver, 0, i, m_nXMax, i);

			//AD ﾃﾞｰﾀの描画
			if (m_checkDspAD){
				Point []points = arrPointAD;
				if (points != null && points.Length > 1)
					g.DrawLines(m_PenAD, points);
			}

			//AD軸の描画
			int	x;
			x = m_nXMax;
			// The white mask starts at the right edge of the plot and hides any trace that runs
			// past m_nXMax. Its width uses integer division: 10000 ms gives 10000/500*25 = 500
			// world units.
			g.FillRectangle( m_brushMask, x, -10000, x/500*25, 20000); //塗りつぶし
			x = m_nXMax;
			g.DrawLine(Pens.Black, x, -10000, x, 1024);	//五線紙の目盛り(X座標)

			//AD五線紙数値群の描画
			g.ResetTransform();
			g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
			g.TranslateTransform(120, this.Height * 0.5f);

			SizeF szBounds = g.MeasureString("-9999", fntDimention);
			
			StringFormat	stringFmt = new StringFormat();
			stringFmt.Alignment = StringAlignment.Far;

			// iMG runs from -m_nADMax/128 to 0 while iBase counts down from m_nADMax in steps of
			// 128. With Height 200 and m_nADMax 1024, each step is 200/(1024/64) = 12.5 px, which
			// matches 128 units at the scale above. The labels are drawn unflipped, so the
			// negative fY puts 1024 at the top.
			for (int iMG = m_nADMax / -128, iBase = iMG * -128; iMG <= 0; iMG++, iBase -= 128)
			{
				float	fY;
				fY = (float)(this.Height / (m_nADMax * (1.0 / 64)) * iMG);
				PointF	ptDraw = new PointF(this.Width - 120 - 30, szBounds.Height * -0.5f + fY);
				RectangleF	rcDraw = new RectangleF(ptDraw, szBounds);
				g.DrawString(string.Format("{0, 4}", iBase), fntDimention, Brushes.Black, rcDraw, stringFmt);
			}
				
			return;
		}

		/// <summary>
		/// Same transform, mask and AD labels as DrawAD, but with no data or gridlines. Its mask is
		/// wider (x/50*25), and it draws over what DrawAD has already painted.
		/// </summary>
		public void DrawScaleNum(Graphics g)
		{
			//AD表示の前処理
			Font	fntDimention = new Font("small font",6f);

			//AD描画用周辺処理
			g.ResetTransform();
			g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
			
			System.Drawing.Drawing2D.Matrix ky = new System.Drawing.Drawing2D.Matrix(1, 0, 0, -1, 0, 0);
			g.Transform = ky;	//起点を横軸中心に変更

			g.TranslateTransform(120, this.Height / 2, System.Drawing.Drawing2D.MatrixOrder.Append);
			g.ScaleTransform((float)(this.Width - 145) / m_nXMax, (float)this.Height / (m_nADMax * 2));	//expand to fit
			
			//AD軸の描画
			int	x;
			x = m_nXMax;
			g.FillRectangle( m_brushMask, x, -10000, x/50*25, 20000); //塗りつぶし
			x = m_nXMax;
			g.DrawLine(Pens.Black, x, -10000, x, 20000);	//五線紙の目盛り(X座標)

			//AD五線紙数値群の描画
			g.ResetTransform();
			g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
			g.TranslateTransform(120, this.Height * 0.5f);

			SizeF szBounds = new SizeF();
			szBounds = g.MeasureString("-9999", fntDimention);
			
			StringFormat	stringFmt = new StringFormat();
			stringFmt.Alignment = StringAlignment.Far;

			for (int iMG = m_nADMax / -128, iBase = iMG * -128; iMG <= 0; iMG++, iBase -= 128)
			{
				float	fY;
				fY = (float)(this.Height / (m_nADMax * (1.0 / 64)) * iMG);
				PointF	ptDraw = new PointF(this.Width - 120 - 30, szBounds.Height * -0.5f + fY);
				RectangleF	rcDraw = new RectangleF(ptDraw, szBounds);
				g.DrawString(string.Format("{0, 4}", iBase), fntDimention, Brushes.Black, rcDraw, stringFmt);
			}
				
			return;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (this.DesignMode)
				return;

			Font	fntDimention = new Font("small font",6f);
			e.Graphics.TranslateTransform(120, this.Height * 0.5f);

			// The Y labels sit at x = -30 in the 120 px left margin. With m_nYMax 10000, iMG runs
			// from -10 to 10, and each 1000-unit step is Height/20 px, so the labels match the
			// gridlines drawn later.
			SizeF szBounds = e.Graphics.MeasureString("-99999", fntDimention);
			StringFormat	stringFmt = new StringFormat();
			stringFmt.Alignment = StringAlignment.Far;
			
			//G*用場合分け
			for (int iMG = m_nYMax / -1000, iBase = iMG * -1000; iMG <= m_nYMax / 1000; iMG++, iBase -= 1000)
			{
				float	fY;
				fY = this.Height / (m_nYMax * (1.0f / 500)) * iMG;
				PointF	ptDraw = new PointF(-30, szBounds.Height * -0.5f + fY);
				RectangleF	rcDraw = new RectangleF(ptDraw, szBounds);
				e.Graphics.DrawString(string.Format("{0, 5}", iBase), fntDimention, Brushes.Black, rcDraw, stringFmt);
			}
			Font fntDimentionB = new Font("small font",10, FontStyle.Bold);
			RectangleF rectf_label = new RectangleF(-120, -8, 100,16);
			e.Graphics.DrawString(m_strLabel, fntDimentionB, Brushes.Black, rectf_label);
			// The voltage text shows only once a battery image has been set.
			if ( m_BattImage != null)
			{
				Rectangle recti_vBatt = new System.Drawing.Rectangle(-95, 12, 40, 16);
				e.Graphics.DrawImage(m_BattImage, recti_vBatt);
				fntDimentionB = new Font("small font",10);
				e.Graphics.DrawString((m_fBatt).ToString("F2") + "V",  fntDimentionB, Brushes.Black, -90, 30);
			}

			//以下通常用周帽処理
			Point[] points = new Point[1];

			System.Drawing.Drawing2D.Matrix ky = new System.Drawing.Drawing2D.Matrix(1, 0, 0, -1, 0, 0);
			e.Graphics.Transform = ky;//起点を横軸中心に変更

			e.Graphics.TranslateTransform(120, (float)(this.Height/2), System.Drawing.Drawing2D.MatrixOrder.Append);
			//0, 0がOrigin
			e.Graphics.ScaleTransform((float)(this.Width - 145) / m_nXMax, (float)this.Height / (m_nYMax * 2));	//expand to fit
			
			//装置座標を画面座標にする
			points[0].X = 120; points[0].Y = 0;
			e.Graphics.TransformPoints(System.Drawing.Drawing2D.CoordinateSpace.Page, System.Drawing.Drawing2D.CoordinateSpace.World, points);

			//五線紙の目盛り(X座標)
			int iTenMSec = 1000 - m_baseTime.Millisecond;
			if (iTenMSec < m_nXMax){
				do{
					e.Graphics.DrawLine(Pens.LightGray, iTenMSec, m_nYMax, iTenMSec , -m_nYMax);
					iTenMSec += 1000;
				}while(iTenMSec < m_nXMax );
			}
		
			// Taken only after the grid setup and held until the data and AD parts are drawn.
			mut.WaitOne();

			//五線紙の描画
			for (int iMG = -m_nYMax; iMG < m_nYMax; iMG += 1000)
				e.Graphics.DrawLine(Pens.LightGray, 0, iMG, m_nXMax, iMG);
	
			e.Graphics.DrawLine(Pens.Black, 0, 0, m_nXMax, 0);		//少し太い描画

			//加速度ﾃﾞｰﾀの描画
			if (m_checkDspAcl)
			{
				Color cBlue, cRed, cGreen;
				cBlue	=	Color.FromArgb(0, 0, 255);
				m_PenX	 = new Pen(cBlue);
				cRed 	=	Color.FromArgb(255, 0, 0);
				m_PenY	 = new Pen(cRed);
				cGreen 	=	Color.Green;
				m_PenZ	 = new Pen(cGreen);

				points = arrPointX;
				// The length check on arrPointX also gates the Y and Z traces, which relies on
				// SetData making all arrays the same length.
				if (points != null && points.Length > 1)
				{
					if(m_checkDspX){ e.Graphics.DrawLines(m_PenX, points); }
					if(m_checkDspY){ e.Graphics.DrawLines(m_PenY, arrPointY); }
					if(m_checkDspZ){ e.Graphics.DrawLines(m_PenZ, arrPointZ); }
				}
			}
			//AD描画処理
			DrawAD(e.Graphics);
			if (m_flgMemDisp)
				DrawScaleNum(e.Graphics);
			
			//画面更新中禁止解除
			mut.ReleaseMutex();

			//画面座標を装置座標に戻す
			e.Graphics.DrawLine(Pens.Black, 0, 20000, 0, -20000);		//5線紙の目盛り(X座標)

			//時間軸の描画
			//時間軸周辺の処理
			e.Graphics.ResetTransform();
			e.Graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
			e.Graphics.TranslateTransform(120, this.Height * 0.5f);

			if (m_baseTime != DateTime.MinValue)
			{
				// Chooses the label interval from the chart width: 30000 ms or more gives 10 s,
				// 10000 to 29999 gives 5 s, and less than that gives 1 s.
				int iMaxTime	= m_nXMax;						//グラフの時間長さ(Msec)
				int iDivNum;
				
				//MAX ｽｹｰﾙの設定
				if(iMaxTime >= 30000) iDivNum = 10;  
				else iDivNum = iMaxTime < 10000 ? 1 : 5;
                               
				// Moves to the next multiple of iDivNum seconds and drops the milliseconds. For a
				// base of 12:00:07.250 with 5 s steps: 7 % 5 = 2, add 3 s, subtract 250 ms, giving
				// 12:00:10.000, so the first label is at 2750 ms. A base already on a multiple
				// moves a full interval ahead.
				DateTime dtViewStartTime = m_baseTime.AddSeconds(iDivNum - m_baseTime.Second % iDivNum);
				dtViewStartTime =  dtViewStartTime.AddMilliseconds(- m_baseTime.Millisecond);	//0.01秒以下切り捨て
				
				TimeSpan diffTime = dtViewStartTime - m_baseTime;
				
				Font fntDimention7 = new Font("small font",7f);
				int iMaxDraw = diffTime.Seconds * 1000 + diffTime.Milliseconds;
				int iOffsetTimeSec = 0;
					
				if(iMaxDraw < m_nXMax){
					do{
						float fTimeRight = (float)(this.Width - 145) / m_nXMax * iMaxDraw;
						DateTime dt = dtViewStartTime.AddSeconds(iOffsetTimeSec);
						int iSecPos = dt.Second;
						int iMinPos = dt.Minute; 
						
						string strDisp = iMinPos.ToString("00") + ":" + iSecPos.ToString("00");

						SizeF fSzBounds = e.Graphics.MeasureString(strDisp, fntDimention7);
						// Skips any label whose centred text would start left of the plot origin;
						// a WhiteSmoke box behind the text covers the gridlines.
						if (fTimeRight - fSzBounds.Width * 0.5f > 0)
						{
							e.Graphics.FillRectangle(Brushes.WhiteSmoke ,fTimeRight - fSzBounds.Width * 0.5f, this.Height * 0.5f - fSzBounds.Height * 1.3f, fSzBounds.Width, fSzBounds.Height);
							e.Graphics.DrawString(strDisp, fntDimention7, Brushes.Black ,fTimeRight - fSzBounds.Width * 0.5f, this.Height * 0.5f - fSzBounds.Height * 1.3f);
						}
						iMaxDraw += iDivNum * 1000;
						iOffsetTimeSec += iDivNum;
					}while(iMaxDraw < m_nXMax);
				}
			}
		}

		private void MyGraphControlSene_Click(object sender, System.EventArgs e)
		{
			this.Invalidate();
		}

		/// <summary>
		/// A zero voltage keeps the previous image, but the stored voltage is still updated.
		/// </summary>
		public void SetBatt(float fBatt, Image BattImage)
		{
			m_fBatt = fBatt;
			if( fBatt != 0 ){
				m_BattImage = BattImage;
			}
			return;
		}

		public void SetLabel(string strLabel)
		{
			m_strLabel = strLabel;
		}

		/// <summary>
		/// The Y labels step by 1000, so they reach only m_nYMax/1000*1000.
		/// </summary>
		public bool SetMaxMG(int nMaxMG)
		{
			m_nYMax = nMaxMG;
			return (true);
		}

		public bool SetMaxAD(int nMaxAD)
		{
			m_nADMax = nMaxAD;
			return (true);
		}

		public void SetDspLine(bool chkAcl, bool chkX, bool chkY, bool chkZ, bool chkAD)
		{
			m_checkDspAcl = chkAcl;
			m_checkDspX = chkX;
			m_checkDspY = chkY;
			m_checkDspZ = chkZ;
			m_checkDspAD = chkAD;
		}

		public void SetMemDspMode(bool bFlg)
		{
			m_flgMemDisp = bFlg;
		}
		
	}
}
