/*
 * A Windows Forms user control that lists traffic as rows of direction mark, time, printable text
 * and hex, and can copy each row as a line into a UTF-8 log file. AddEntry splits binary data into
 * 16-byte rows using BinToHexStr and BinToStr, while the AddTxtEntry overloads add one text row
 * each. The list and the file stream m_fs are shared state: rows reach the file only after
 * SetLogFileName has opened it, and CloseLogFile releases it, which also happens when a loaded
 * control is disposed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.IO;

namespace MelririxViewer
{
    /// <summary>
    /// DispList の概要の説明です。
    /// </summary>
    public class DispList : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        /// <summary>
        ///  必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Backing value of ForDispText; writing this public field directly skips the column-width
        /// change that the property setter makes.
        /// </summary>
        public bool m_bForDispText;
        /// <summary>
        /// Open log stream, or null when logging is off; AddLogFile writes nothing while it is
        /// null.
        /// </summary>
        public System.IO.FileStream m_fs;

        public DispList()
        {
            try
            {
                // このメソッド呼び出しはデザイナで必要です。
                InitializeComponent();

                m_bForDispText = false;
                m_fs = null;
            }
            catch
            {
                // If InitializeComponent throws, the base control is disposed before the exception
                // is rethrown.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// 使われているリソースに後処理を実行します。
        /// </summary>

        public void CloseLogFile()
        {
            // The null check makes this harmless to call when no file is open or several times in
            // a row.
            if (m_fs != null)
            {
                 m_fs.Close();
                m_fs= null;
            }
        }

        //------------------------------------------------------------------------------------------------------------------
        public bool SetLogFileName(string strName)
        {
            // Any earlier file is closed first, so a new name switches files and an empty name
            // just turns logging off and reports success.
            CloseLogFile();

            if (strName.Length == 0)
                return true;

            try
            {
                // Append creates the file if needed and writes at its end; FileShare.Read lets
                // other programs read it while it stays open.
                m_fs = File.Open(strName, System.IO.FileMode.Append, FileAccess.Write,FileShare.Read);
            }
            catch (Exception)
            {
                // On failure m_fs stays null, so later entries are shown but not logged.
                CloseLogFile();
                return false;
            }
            return true;
        }

        //------------------------------------------------------------------------------------------------------------------
        public void AddLogFile(string value)
        {
            if (m_fs != null)
            {
                // GetBytes never emits the byte-order mark, so the true flag adds no preamble to
                // the file.
                UTF8Encoding utf8Enc = new UTF8Encoding(true);
                byte[] bytes = utf8Enc.GetBytes(value);
                m_fs.Write(bytes,0,bytes.Length);
            }
        }

        //------------------------------------------------------------------------------------------------------------------
        public string BinToStr(byte[] pData, int nFromIdx)
        {
            string strBuf = "";

            int k;

            byte c;
                
            // k is the real byte index, while i only counts at most 16 passes. With a 20-byte
            // array and nFromIdx 16, bytes 16 to 19 give 4 characters before k reaches 20 and the
            // loop breaks. A start index past the end returns an empty string.
            k = nFromIdx;
            if (nFromIdx < pData.GetLength(0))
            {
                for (int i = nFromIdx + 16; i > nFromIdx; i--)
                {
                    c = pData[k];
                    if (0x20 <= c && 0x7e >= c)
                    {
                        char[] strTmp;
                        UTF8Encoding utf8Enc = new UTF8Encoding();
                        // A single byte in 0x20 to 0x7E decodes to the same ASCII character.
                        strTmp = utf8Enc.GetChars(pData, k, 1);

                        strBuf += strTmp[0];
                    }
                    else
                    {
                        strBuf += ".";
                    }

                    k++;

                    if (pData.GetLength(0) <= k)
                        break;
                }
            }
            return strBuf;
        }

        //------------------------------------------------------------------------------------------------------------------
        public string BinToHexStr(byte[] pData, int nFromIdx)
        {
            string strBuf = "";
            int k;
            k = nFromIdx;
            if (nFromIdx < pData.GetLength(0))
            {
                for (int i = nFromIdx + 16; i > nFromIdx; i--)
                {
                    // Each byte becomes two uppercase hex digits and a space, e.g. 0x0A gives "0A
                    // ", so a full row is 48 characters.
                    strBuf += pData[k].ToString("X2") + ' ';
                    k++;
                    if (pData.GetLength(0) <= k)
                        break;
                }
            }
            return strBuf;
        }

        //------------------------------------------------------------------------------------------------------------------
        public void AddEntry(bool bInput, byte[] pData, int nOffset, int nLen)
        {
            DateTime time = System.DateTime.Now;

            string s0x, s1, s2,s3h;

            s1 = time.ToString("HH:mm:ss.fff");

            this.SuspendLayout();
            // The oldest rows are removed from the top of the list until 9999 remain, so after the
            // add below the list holds at most 10000 rows.
            if (9999 < listView1.Items.Count)
                while (9999 < listView1.Items.Count)
                {
                    listView1.Items.RemoveAt(0);
                }

            int i;

            // Rows start every 16 bytes while the start stays below nLen. With nOffset 0 and nLen
            // 40, rows start at 0, 16 and 32, and each row is clipped only by the array's end.
            for (i = nOffset; i < nLen; i += 16)
            {
                s3h = BinToHexStr(pData, i);
                s2 = BinToStr(pData, i);
                // Only the first row, at nOffset, gets the direction mark and the time. Every later
                // row leaves both columns blank.
                if (i == nOffset)
                {
                    // Both marks are three characters, so the log padding below works out evenly.
                    if (bInput)
                        s0x = " ->";
                    else
                        s0x = "<- ";
                }
                else
                {
                    s0x = "";
                    s1 = "";
                }

                string[] sarray4 = { s0x, s1, s2, s3h };

                listView1.Items.Add(new ListViewItem(sarray4));

                // The time is 12 characters, so the first row's hex starts at column 17 (12 + 1 +
                // 4), and the text line is indented by 17 spaces to sit beneath it. Later rows
                // have an empty time, so their hex starts after 5 spaces.
                AddLogFile(s1);
                AddLogFile(" ");

                AddLogFile(s0x);
                // Pads the mark to four columns: a three-character mark gets one space, an empty
                // mark gets four.
                AddLogFile(new string(' ', 4-s0x.Length));
                AddLogFile(s3h);
                AddLogFile("\r\n                 ");
                AddLogFile(s2);
                AddLogFile("\r\n");

            }

            // Scrolls the newest row into view.
            if (0 != listView1.Items.Count)
                listView1.EnsureVisible(listView1.Items.Count - 1);

            this.ResumeLayout();
        }
       
        //------------------------------------------------------------------------------------------------------------------
        public void AddTxtEntry(string strBuf)
        {
            DateTime time = System.DateTime.Now;
            string s;

            s = time.ToString("HH:mm:ss.fff");

            this.SuspendLayout();
            if (9999 < listView1.Items.Count)
                while (9999 < listView1.Items.Count)
                {
                    // This overload trims from the end of the list, while AddEntry trims from the
                    // top.
                    listView1.Items.RemoveAt(listView1.Items.Count - 1);
                }

            // The text goes in the text column, and the direction and hex columns stay empty.
            string[] sarray4 = { "", s, strBuf, "" };

            listView1.Items.Add(new ListViewItem(sarray4));

            if (0 != listView1.Items.Count)
                listView1.EnsureVisible(listView1.Items.Count - 1);

            AddLogFile(s);
            AddLogFile(" ");
            // Four spaces stand in for the direction mark, so the text starts at column 17, like
            // the hex in AddEntry's first row.
            AddLogFile("    ");

            AddLogFile(strBuf);
        
            AddLogFile("\r\n");

            this.ResumeLayout();
        }

        //------------------------------------------------------------------------------------------------------------------
        public void AddTxtEntry(bool bIoDisp, bool bInput, string strBuf)
        {
            DateTime time = System.DateTime.Now;
            string s0x, s1;

            s1 = time.ToString("HH:mm:ss.fff");

            this.SuspendLayout();
            if (9999 < listView1.Items.Count)
                while (9999 < listView1.Items.Count)
                {
                    listView1.Items.RemoveAt(listView1.Items.Count - 1);
                }

            // With bIoDisp false, no direction mark is shown.
            if (bIoDisp)
            {
                if (bInput)
                    s0x = " ->";
                else
                    s0x = "<- ";
            }
            else
                s0x = "";

            string[] sarray4 = { s0x, s1, strBuf, "" };

            listView1.Items.Add(new ListViewItem(sarray4));

            if (0 != listView1.Items.Count)
                listView1.EnsureVisible(listView1.Items.Count - 1);

            // The list shows the direction mark, but the log line gets four spaces in its place.
            AddLogFile(s1);
            AddLogFile(" ");
            AddLogFile("    ");

            AddLogFile(strBuf);

            AddLogFile("\r\n");

            this.ResumeLayout();
        }

        //------------------------------------------------------------------------------------------------------------------
        public void Clear()
        {
            // Only the on-screen rows are removed; the log file is left as is.
            listView1.Items.Clear();
        }

        //------------------------------------------------------------------------------------------------------------------
        public  bool ForDispText
        {
            get
            {
                return m_bForDispText;
            }
            set
            {
                m_bForDispText = value;

                // Column 2 is the text column, which is set to 420 wide for text display and 120
                // otherwise. Until the property is set, it keeps the designer width of 400.
                if (value)
                {
                    listView1.Columns[2].Width = 420;
                }
                else
                {
                    listView1.Columns[2].Width = 120;
                }
            }
        }

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.AllowColumnReorder = true;
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                         this.columnHeader1,
                                                                                         this.columnHeader2,
                                                                                         this.columnHeader3,
                                                                                         this.columnHeader4});
            this.listView1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.LabelEdit = true;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(557, 262);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "I/O";
            this.columnHeader1.Width = 30;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "時刻";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 90;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "テキスト";
            this.columnHeader3.Width = 400;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "HEX";
            this.columnHeader4.Width = 10;
            // 
            // DispList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listView1);
            this.Name = "DispList";
            this.Size = new System.Drawing.Size(557, 265);
            this.Load += new System.EventHandler(this.DispList_Load);
            this.ResumeLayout(false);

        }
        #region DispList_Load
        /// <summary>
        /// Closes the log stream once the control is disposed.
        /// </summary>
        private void OnUnloadControl(object sender, EventArgs e)
        {
            CloseLogFile();
        }

        /// <summary>
        /// The handler is attached only when Load fires, so the stream is closed on disposal only
        /// for a control that was loaded.
        /// </summary>
        private void DispList_Load(object sender, System.EventArgs e)
        {
            //終了時プロセス
            this.Disposed +=new System.EventHandler(OnUnloadControl);
        }
        #endregion

        /// <summary>
        /// This releases the designer components. The log stream is closed by the Disposed handler,
        /// not here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }
}
