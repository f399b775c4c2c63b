/*
 * Builds text commands for a sensor device, tracks the result of the last command, and parses the
 * device's text replies and its 15-byte binary measurement records. Most Set methods stamp
 * m_CommandRsp with the send time and a pending result of -1, then store the command in m_strCmd;
 * the Send and Get/Del methods write a command straight to m_CmdStream. RespLine and RespBin write
 * 0 or 1 into the same shared result, and GetRetCmd polls it until it changes or five seconds
 * pass. Binary records are decoded into m_rspBinDat and, once openCsvFile succeeds, appended to a
 * CSV file; memlr replies fill seven text slots of m_rspMemlrDat.
 */
using System;
using System.IO.Ports;
using System.Diagnostics;
using System.Collections.Generic;

// ***********************************
// SenbCmd()
// ***********************************
public class SenbCmd : CmdResp
{
	/// <summary>
	/// Holds received bytes between RespBin calls, so a record split across two reads is finished
	/// when the rest arrives.
	/// </summary>
	protected List<Byte> m_RxBin = new List<Byte>();

	/// <summary>
	/// Result of the command in progress, shared by the Set methods that reset it, the parsers that
	/// fill it and GetRetCmd that waits on it.
	/// </summary>
	public class _command_resp {
		public string strCmdName;
		public DateTime dtSendDt;
		/// <summary>
		/// -1 while pending, 0 after an ok line, 1 after an ng line; GetRetCmd also returns 2 on
		/// timeout without storing it here.
		/// </summary>
		public Int16 iResult;
        public _command_resp()
		{
		}
    };

	/// <summary>
	/// When true, RespBin discards bytes up to and including the next 0xC1 byte before it tries to
	/// parse again.
	/// </summary>
	protected bool m_bSnoop = false;
	protected float m_fVolt = 0;
	protected dataReceiveSenbCmd m_rspBinDat = new dataReceiveSenbCmd();
	protected dataReceiveMemlrCmd m_rspMemlrDat = new dataReceiveMemlrCmd();
	/// <summary>
	/// The memlr area (1 to 7) whose data line is expected next; 0 means no header is pending, and
	/// the data line is then ignored.
	/// </summary>
	protected int m_flgMemlrNo = 0;
	protected bool m_flgWrite = false;
	protected MyFileAccess m_fileAccess = new MyFileAccess();
	/// <summary>
	/// Chooses the CSV time column: split into hours, minutes, seconds and milliseconds when true,
	/// or the raw counter when false.
	/// </summary>
	protected bool m_flgWriteTimeFormat = false;
	protected List<string> m_lstMemList = new List<string>();
	protected readonly _command_resp m_CommandRsp = new _command_resp();

    // *****************************************
    // 絶対時刻を指定した計測開始コマンド文字列作成
    // *****************************************
    protected string GetSenbCmd(bool bAbsolute, UInt32 nStartTime, int nSampling, int nCount, int nTimes)
    {
        String strPlus;

        if (bAbsolute)
            strPlus = "";
        else
            strPlus = "+";

        // For bAbsolute false, nStartTime 1500, nSampling 10, nCount 100 and nTimes 5 this gives
        // "senb +000001500 10 100 5"; the time is zero-padded to nine digits, and the plus sign is
        // added only for relative times.
        return ("senb " + strPlus + nStartTime.ToString("000000000") + " " + nSampling.ToString() + " " + nCount.ToString() + " " + nTimes.ToString());
    }

    // *****************************************
    // フリーフォールを局所的にトリガをかける文字列作成
    // *****************************************
    protected string GetTrgCmd(string BDadd, bool bAbsolute, string nStartTime, string nTrgX, string nTrgY, string nTrgZ)
    {
        String strPlus;
        String strSpace;

        if (bAbsolute)
            strPlus = "";
        else
            strPlus = "+";

        strSpace = " ";

        // The arguments are joined as given, for example "txtrg " + BDadd + " +" + time + " " + x
        // + " " + y + " " + z when bAbsolute is false.
        return ("txtrg " + BDadd + strSpace + strPlus + nStartTime + strSpace + nTrgX + strSpace + nTrgY + strSpace + nTrgZ);
    }

	// *****************************************
	// ブルートゥーススニッフ開始コマンド
	// *****************************************
	protected string GetSniffCmd( bool bAbsolute, bool flgOff) // -> sniff
	{
		if (flgOff) {
			// Only the sniff strings end in a CR/LF pair; the other builders return bare text.
			return ("sniff off\r\n");
		}
		else {
			return ("sniff 5\r\n");
		}
	}
	// *****************************************
	protected string GetMemCmd(bool bAbsolute , int iMode) 
	{
		return ("mem" + " " + iMode.ToString());
	}
	// *****************************************
	protected string GetMemlrCmd(bool bAbsolute) 
	{
		return ("memlr");
	}
	// *****************************************
	protected string GetMemrCmd(bool bAbsolute, int iLst) 
	{
		return ("memr" + " " + iLst.ToString());
	}
	// *****************************************
	protected string GetMemersCmd(bool bAbsolute) 
	{
		return ("memers");
	}
	// *****************************************
	// 加速度センサ取得モード
	// *****************************************
	protected string GetGsensorCmd(int iNo)
	{
		return ("gsensor " + iNo.ToString());
	}

	// *****************************************
	// レスポンス・行解析
    // *****************************************
    public override bool RespLine(string[] strCmdToken, string strLine)
	{
		// A null or empty token array skips every branch and returns true.
		if (strCmdToken != null && strCmdToken.Length > 0)
		{
			// sniffコマンド・レスポンス
			if (strCmdToken[0].ToLower() == "sniff")
			{
				// Replies are matched as whole lines, ignoring case; any other line in these
				// branches falls through to the final return true.
				if (strLine.ToLower() == "ok")
				{
                    m_CommandRsp.iResult = 0;
                    Debug.WriteLine("sniff command ret OK");
					return false;   // 未処理データなし
				}
				else if (strLine.ToLower() == "ng")
				{
                    m_CommandRsp.iResult = 1;
                    Debug.WriteLine("sniff command ret NG");
					return false;   // 未処理データなし
				}
			}

			// settコマンド・レスポンス
			if (strCmdToken[0].ToLower() == "sett")
			{
				if (strLine.ToLower() == "ok")
				{
                    m_CommandRsp.iResult = 0;
                    Debug.WriteLine("sett command ret OK");
					return false;   // 未処理データなし
				}
				else if (strLine.ToLower() == "ng")
				{
                    m_CommandRsp.iResult = 1;
                    Debug.WriteLine("sett command ret NG");
					return false;   // 未処理データなし
				}
			}

			// battコマンド・レスポンス
			if (strCmdToken[0].ToLower() == "batt")
			{
                // volt:2359
                if (strLine.Length >= 5 && strLine.Substring(0, 5).ToLower() == "volt:")
                {
                    // A line starting with "volt:" counts as success, but the value is not read
                    // here; in the shown code m_fVolt changes only through the IsBatt call in
                    // RespBin.
                    m_CommandRsp.iResult = 0;
                    Debug.WriteLine("batt command ret volt:");
                    return false;
                }

				if (strLine.ToLower() == "ok")
				{
                    m_CommandRsp.iResult = 0;
                    Debug.WriteLine("batt command ret OK");
					return false;   // 未処理データなし
				}
				else if (strLine.ToLower() == "ng")
				{
                    m_CommandRsp.iResult = 1;
						Debug.WriteLine("batt command ret NG");
					return false;   // 未処理データなし
				}
			}

			// senbコマンド・レスポンス (senb [時刻] [サンプリング[ms]] [時刻回数] [サンプリング数])
			// senb ok
			if (strCmdToken[0].ToLower() == "senb")
			{
				if (strLine.ToLower() == "ok")
				{
                    m_CommandRsp.iResult = 0;
                    Debug.WriteLine("senb command ret OK");
					return false;   // 未処理データなし
				}
				else if (strLine.ToLower() == "ng")
				{
                    m_CommandRsp.iResult = 1;
                    Debug.WriteLine("senb command ret NG");
					return false;   // 未処理データなし
				}
			}

			if (strCmdToken[0].ToLower() == "gsensor")
			{
				if (strLine.ToLower() == "ok")
				{
                    m_CommandRsp.iResult = 0;
                    Debug.WriteLine("gsensor command ret OK");
					return false;   // 未処理データなし
				}
				else if (strLine.ToLower() == "ng")
				{
                    m_CommandRsp.iResult = 1;
                    Debug.WriteLine("gsensor command ret NG");
					return false;   // 未処理データなし
				}
			}

			///////////////////
			// memlr
			///////////////////
			if (strCmdToken[0].ToLower() == "memlr")
			{
				// Each header sets the pending area number, and the next non-header line goes to
				// OnMemlrRecord, which clears the number again. None of these paths return false,
				// so every memlr line ends in return true.
				if (strLine.Length >= 10 && strLine.Substring(0, 10).ToLower() == "mem area 1")
				{
					m_flgMemlrNo = 1;
				}
				else if (strLine.Length >= 10 && strLine.Substring(0, 10).ToLower() == "mem area 2")
				{
					m_flgMemlrNo = 2;
				}
				else if (strLine.Length >= 10 && strLine.Substring(0, 10).ToLower() == "mem area 3")
				{
					m_flgMemlrNo = 3;
				}
				else if (strLine.Length >= 10 && strLine.Substring(0, 10).ToLower() == "mem area 4")
				{
					m_flgMemlrNo = 4;
				}
				else if (strLine.Length >= 10 && strLine.Substring(0, 10).ToLower() == "mem area 5")
				{
					m_flgMemlrNo = 5;
				}
				else if (strLine.Length >= 10 && strLine.Substring(0, 10).ToLower() == "mem area 6")
				{
					m_flgMemlrNo = 6;
				}
				else if (strLine.Length >= 10 && strLine.Substring(0, 10).ToLower() == "mem area 7")
				{
					// Area 7 is the last header. The reply is complete once the line that
					// follows it is stored (OnMemlrRecord).
					m_flgMemlrNo = 7;
				}
				else
				{
					// A line that arrives while no header is pending (m_flgMemlrNo is 0) matches
					// no case and is dropped.
					switch(m_flgMemlrNo) {
					case 1:
					case 2:
					case 3:
					case 4:
					case 5:
					case 6:
					case 7:
						OnMemlrRecord(m_flgMemlrNo, strLine);
						break;
					}
				}
			}

			if (strCmdToken[0].ToLower() == "memers")
			{
				if (strLine.ToLower() == "ok")
				{
                    m_CommandRsp.iResult = 0;
                    Debug.WriteLine("memers command ret OK");
					return false;   // 未処理データなし
				}
				else if (strLine.ToLower() == "ng")
				{
                    m_CommandRsp.iResult = 1;
                    Debug.WriteLine("memers command ret NG");
					return false;   // 未処理データなし
				}
			}

			if (strCmdToken[0].ToLower() == "mem")
			{
				if (strLine.ToLower() == "ok")
				{
                    m_CommandRsp.iResult = 0;
                    Debug.WriteLine("mem command ret OK");
					return false;   // 未処理データなし
				}
				else if (strLine.ToLower() == "ng")
				{
                    m_CommandRsp.iResult = 1;
                    Debug.WriteLine("mem command ret NG");
					return false;   // 未処理データなし
				}
			}

		}

		// 未処理データあり
		return true;
	}

	// *****************************************
	// レスポンス・バイナリ
	// *****************************************
	public override void RespBin(string[] strCmdToken, List<Byte> RxBuf)
	{
		// RxBinにデータを追加
		m_RxBin.AddRange(RxBuf);

		// Each pass removes bytes or flags a resync; the loop ends when the buffer is empty or
		// fewer than 15 unrecognised bytes remain to wait for more data.
		if (m_RxBin.Count > 0)
		{
			while(true)
			{
				// Resync mode: bytes are discarded until a 0xC1 byte is found. That byte is
				// dropped as well, so parsing restarts just after it.
				if (m_bSnoop && m_RxBin.Count > 0)
				{
					// 開始コードサーチ
					while (m_RxBin.Count > 0)
					{
						if (m_RxBin[0] == 0xc1)
						{
							break;
						}
						// If no 0xC1 byte is present, the whole buffer is emptied here, and the
						// snoop flag stays set for the next call.
						m_RxBin.RemoveRange(0, 1);
					}
					// 開始コードあり
					if (m_RxBin.Count > 0)
					{
						m_bSnoop  = false;
						m_RxBin.RemoveRange(0, 1);
					}
				}

				// bsあり？
				if (IsBatt(ref m_RxBin, ref m_fVolt))
				{
					Debug.WriteLine("SenbCmd::RespBin() volt " + m_fVolt.ToString());
				}
				// OK行あり？
				else if (IsOk(ref m_RxBin))
				{
                    m_CommandRsp.iResult = 0;
                    Debug.WriteLine("SenbCmd::RespBin() OK found"); 
				}
				// NG行あり？
				else if (IsNg(ref m_RxBin))
				{
                    m_CommandRsp.iResult = 1;
                    Debug.WriteLine("SenbCmd::RespBin() NG found"); 
				}
				else
				{
					// A record is exactly 15 bytes: four fixed header bytes, a 4-byte time, three
					// 2-byte axis values and a trailing 0xC1.
					if ( m_RxBin.Count >= 15 )
					{
						if (m_RxBin[ 0] == 0x73 
						 && m_RxBin[ 1] == 0x65
						 && m_RxBin[ 2] == 0x6E 
						 && m_RxBin[ 3] == 0x62 
						 && m_RxBin[14] == 0xC1)
						{
							// The record is decoded from the head of the buffer before its 15
							// bytes are removed, so OnOneRecord always reads offsets 0 to 14 of a
							// full record.
							OnOneRecord(m_RxBin);
							m_RxBin.RemoveRange(0, 15);
						}
						else
						{
							// On a mismatch nothing is removed here; the next pass of the loop
							// runs the snoop scan, which discards up to and including the next
							// 0xC1 byte.
							m_bSnoop = true;
						}
					}
					else
					{
						// Fewer than 15 unmatched bytes wait in m_RxBin for the next RespBin call.
						break;
					}
				}
				
				// すべての処理が終わったらexit
				if (m_RxBin.Count == 0)
				{
					break;
				}
			}
		}
	}

	// みつけたら保存
	public void OnOneRecord(List<Byte> RxBin) 
	{
		string charD;
		string charE;

		UInt32 bwTime;
		Int16 wX;
		Int16 wY;
		Int16 wZ;

		UInt32 bwSec;
		UInt32 bwMin; 
		UInt32 bwHour; 
		UInt32 bwMs;

		// 時刻
		bwTime = RxBin[4] * (UInt32)256 * (UInt32)256 * (UInt32)256
				+ RxBin[5] * (UInt32)256 * (UInt32)256  
				+ RxBin[6] * (UInt32)256 
				+ RxBin[7];

		// 加速度, X, Y, Z
		u_short usnum = new u_short(); 

		// Each axis is loaded from two adjacent bytes, the first into b1 and the second into b0,
		// and then converted to a signed 16-bit value.
		usnum.b1 = RxBin[ 8];
		usnum.b0 = RxBin[ 9];
		wX = usnum.ToInt16();

		usnum.b1 = RxBin[10];
		usnum.b0 = RxBin[11];
		wY = usnum.ToInt16();

		usnum.b1 = RxBin[12];
		usnum.b0 = RxBin[13];
		wZ = usnum.ToInt16();

		// Every decoded record is stored, whether or not CSV writing is on.
		m_rspBinDat.addData(bwTime, wX, wY, wZ);

		// ファイルに出力
		if (m_flgWrite)
		{
			if (m_flgWriteTimeFormat) {
				// bwMs must be taken from the full seconds count before bwSec is reduced modulo
				// 60. For bwTime 3723456 this gives seconds 3723, ms 456, minutes 62 % 60 = 2,
				// seconds 3723 % 60 = 3 and hour 1, written as "010203456".
				bwSec =  (bwTime  / 1000);
				bwMs  =  (bwTime  - bwSec * 1000);
				bwMin = ((bwTime / 60000) % 60);
				bwSec =  (bwSec   % 60);
				bwHour = (bwTime / 3600000);

				// Both formats begin with "senb,,", which leaves an empty second column. The hour
				// is not wrapped, so 100 hours or more prints three digits.
				charD = "senb," + "," + bwHour.ToString("00") + bwMin.ToString("00") + bwSec.ToString("00") + bwMs.ToString("000") + "," + wX + "," + wY + "," + wZ;
				m_fileAccess.write(ref charD);
			}
			else {
				charE = "senb," + "," + bwTime + "," + wX + "," + wY + "," + wZ;
				m_fileAccess.write(ref charE);
			}
		}
	}

	// **************************************************
	// モード：Memlr1～7
	// **************************************************
	public void OnMemlrRecord(int iMemNo, string strMemlrDat)
	{
		// Only case 7 completes the memlr reply by setting the result to 0; areas 1 to 6 just
		// store their line.
		switch(iMemNo) {
		case 1 :
			m_rspMemlrDat.memlr_data1 = strMemlrDat;
			break;
		case 2 :
			m_rspMemlrDat.memlr_data2 = strMemlrDat;
			break;
		case 3 :
			m_rspMemlrDat.memlr_data3 = strMemlrDat;
			break;
		case 4 :
			m_rspMemlrDat.memlr_data4 = strMemlrDat;
			break;
		case 5 :
			m_rspMemlrDat.memlr_data5 = strMemlrDat;
			break;
		case 6 :
			m_rspMemlrDat.memlr_data6 = strMemlrDat;
			break;
		case 7 :
			m_rspMemlrDat.memlr_data7 = strMemlrDat;
            m_CommandRsp.iResult = 0;
            Debug.WriteLine("memlr command ret OK");
			break;
		}

		// Cleared after each stored line, so each area header captures exactly one following line.
		m_flgMemlrNo = 0;
	}

	// *****************************************
	// 絶対時刻でのセンサ計測開始コマンド
	// *****************************************
	public void SetSenbCmd(bool bAbsolute, UInt32 nStartTime, int nSampling, int nCount, int nTimes)
	{
		// The send time starts GetRetCmd's five-second window, and -1 marks the result as pending;
		// both must be set before GetRetCmd is called.
		m_CommandRsp.dtSendDt = DateTime.Now;
        m_CommandRsp.iResult = -1;
		m_strCmd = GetSenbCmd(bAbsolute, nStartTime, nSampling, nCount, nTimes);
	}

	public void SendSenbCmd(bool bAbsolute, UInt32 nStartTime, int nSampling, int nCount, int nTimes)
	{
		string ss;

		ss = GetSenbCmd(bAbsolute, nStartTime, nSampling, nCount, nTimes);

		// Builds the same text as SetSenbCmd but sends it immediately, and does not reset
		// m_CommandRsp.
		m_CmdStream.WriteCmd(false, ss);	// 送信
	}
	
	// *****************************************
	// 計測終了コマンド
	// *****************************************
	public void SetStopSenbCmd()
	{
		m_CommandRsp.dtSendDt = DateTime.Now;
        m_CommandRsp.iResult = -1;
		m_strCmd = "stop senb";
	}

	public void SendStopSenbCmd()
	{
		m_CmdStream.WriteCmd(true, "stop senb");	// 送信
	}

	// *****************************************
	// 全機能終了コマンド
	// *****************************************
	public void SetStopAllCmd()
	{
		m_CommandRsp.dtSendDt = DateTime.Now;
        m_CommandRsp.iResult = -1;
		m_strCmd = "stop all";
	}
	
	public void SendStopAllCmd()
	{
		m_CmdStream.WriteCmd(true, "stop all");	// 送信
	}

	// *****************************************
	// フリーフォールトリガー(局所的)終了コマンド
	// *****************************************
	public bool StopTxtrg()
	{
		string ss;
		bool bRet;

		ss = "stop txtrg";

		bRet = m_CmdStream.WriteCmd(true, ss);	// 送信
		
		return bRet;
	}

    // *****************************************
    // フリーフォールを局所的にトリガをかける
    // *****************************************
    public void SetTrgCmd(string strBDadd, bool bAbsolute, String nStartTime, String nTrgX, String nTrgY, String nTrgZ)
    {
        // Unlike the other Set methods, this leaves m_CommandRsp untouched, so GetRetCmd then
        // reports whatever result is already stored.
        m_strCmd = GetTrgCmd(strBDadd, bAbsolute, nStartTime, nTrgX, nTrgY, nTrgZ);
    }

    public bool SendTrgCmd(string strBDadd, bool bAbsolute, String nStartTime, String nTrgX, String nTrgY, String nTrgZ)
    {
        string ss;

        ss = GetTrgCmd( strBDadd, bAbsolute, nStartTime, nTrgX, nTrgY, nTrgZ);

        return m_CmdStream.WriteCmd(false, ss);	// 送信
    }

	// *****************************************
	// 加速度センサ取得モード
	// *****************************************
	public void SetGsensorCmd(int iNo)
	{
		m_CommandRsp.dtSendDt = DateTime.Now;
        m_CommandRsp.iResult = -1;
		m_strCmd = GetGsensorCmd(iNo);
	}

    public void SendGsensorCmd(int iNo)
    {
        string ss;
        ss = GetGsensorCmd(iNo);
        m_CmdStream.WriteCmd(false, ss);	// 送信
    }

	// *****************************************
	// ブルートゥーススニッフコマンド
	// *****************************************
	public void SetSniffCmd( bool bAbsolute, bool flgOff)
	{
		m_CommandRsp.dtSendDt = DateTime.Now;
        m_CommandRsp.iResult = -1;
		if (flgOff) {
			// Stores the same text GetSniffCmd would return; the bAbsolute argument has no effect.
			m_strCmd = "sniff off\r\n";
		}
		else {
			m_strCmd = "sniff 5\r\n";
		}
	}

	// *****************************************
	// 現在時刻の設定コマンド
	// *****************************************
	public void SetSettCmd(bool bAbsolute, ValueType dt) 
	{
		m_CommandRsp.dtSendDt = DateTime.Now;
        m_CommandRsp.iResult = -1;
		// GetSettCmd is inherited from CmdResp; this method only adds the pending-result reset.
		m_strCmd = GetSettCmd(bAbsolute, dt);
	}
	// *****************************************
	// 受信・解析
	// *****************************************
	public int GetRetCmd()
	{
		DateTime dtNow;     // 経過判断
		DateTime dtNow2;    // 経過判断

		// 現在時刻
		dtNow = DateTime.Now;

		// m_CommandRsp
		while(m_CommandRsp.iResult == -1)
		{
			// 5s経過 -> 中止
			dtNow2 = (m_CommandRsp.dtSendDt).AddMilliseconds(5000);
			// dtNow is read before the check and refreshed after it, so the timeout is noticed one
			// pass after five seconds have passed since dtSendDt.
			if (DateTime.Compare(dtNow, dtNow2) > 0)
			{
                // Only another thread running RespLine or RespBin can change iResult while this
                // loop spins; without that, every wait ends here.
                return 2;	// timeオーバー
            }

            // 現在時刻
            dtNow = DateTime.Now;
		}
		// Returns 0 or 1 as set by the parsers, or at once whatever value is stored if no Set
		// method reset it to -1.
		return (m_CommandRsp.iResult);
	}

	// 電池電圧取得
	public float getBattDat()
	{
		// 電圧を記録
		return m_fVolt;
	}

	// 取得した加速度配列Get
	public void getRspBinDat(ref dataReceiveSenbCmd listData)
	{
		// Passes out the m_rspBinDat that OnOneRecord keeps adding to, rather than building a new
		// collection.
		listData = m_rspBinDat;
	}

	public void getRspMemlrDat(ref dataReceiveMemlrCmd memlrData)
	{
		memlrData = m_rspMemlrDat;
	}

	// 取得した加速度配列先頭から削除
	public void delLstRspBinDat(int iSize)
	{	
		m_rspBinDat.delList(iSize);
	}


	//-------->
	//csvファイルを操作する準備ができたか
	public bool IsOpen()
	{
		// Checks only the stream field of MyFileAccess; m_flgWrite, which controls whether records
		// are written, is set separately by openCsvFile.
		return ( m_fileAccess.m_swSaveCsvFile != null );
	}

	public bool openCsvFile(string strFilePath, string strFileName, bool flg ) //session_start
	{  
		// The path is joined with a backslash, so strFilePath should not end with one.
		// open returns true when the file could not be opened; writing starts only after a
		// successful open.
		if( m_fileAccess.open( strFilePath + "\\" + strFileName, flg ) )
		{
			return true;
		}
		else
		{
			// Record writing starts only here, after a successful open.
			m_flgWrite = true;
			return false;
		}
	}

	public void closeCsvFile()
	{
		if( m_fileAccess.m_swSaveCsvFile != null )
		{
			m_fileAccess.close();
		}
	}

	// コマンドがエラーした等の時に初期化
	public void init()
	{
		// リストをクリア
		m_rspBinDat.clrList();
		// Clears the decoded records but leaves m_RxBin, m_bSnoop and m_CommandRsp as they are.
		m_rspBinDat.init();
	}

	// 計測データ書込み書式
	public void setWriteTimeFormat(bool flg)
	{
		// Affects only records written after the call; OnOneRecord reads the flag each time.
		m_flgWriteTimeFormat = flg;
	}


	// *****************************************
	// メモリモード変更
	// *****************************************
	public void SetMemCmd(bool bAbsolute, int iMode)
	{
		m_CommandRsp.dtSendDt = DateTime.Now;
        m_CommandRsp.iResult = -1;
		// Builds the same text as GetMemCmd("mem " plus the mode) inline instead of calling it.
		m_strCmd = ("mem" + " " + iMode.ToString());
	}

	// *****************************************
	// 計測済みデータリスト 取得
	// *****************************************
	public void SetMemlrCmd(bool bAbsolute) 
	{
		m_CommandRsp.dtSendDt = DateTime.Now;
        m_CommandRsp.iResult = -1;
		m_strCmd = ("memlr");
	}

	// *****************************************
	// 指定領域 取込み
	// *****************************************
	public void SetMemrCmd(bool bAbsolute, int iLst) 
	{
		m_CommandRsp.dtSendDt = DateTime.Now;
        m_CommandRsp.iResult = -1;
		m_strCmd = "memr" + " " + iLst.ToString();
	}

	// *****************************************
	// メモリクリア
	// *****************************************
	public void SetMemersCmd(bool bAbsolute)
	{
		m_CommandRsp.dtSendDt = DateTime.Now;
        m_CommandRsp.iResult = -1;
		m_strCmd = "memers";
	}

	// *****************************************
	// メモリモード変更
	// *****************************************
	public bool SetMemMode(bool bCmdTrace, int iMemMode)
	{
		bool bRet;
		string ss;

		ss = "mem" + " " + iMemMode.ToString();

		// Unlike SetMemCmd, this sends the command at once and passes bCmdTrace through, and it
		// returns WriteCmd's result without touching m_CommandRsp.
		bRet = m_CmdStream.WriteCmd(bCmdTrace, ss);	// 送信
		
		return bRet;
	}

	// *****************************************
	// 計測済みデータリスト 取得
	// *****************************************
	public bool GetMemList(bool bCmdTrace)
	{
		bool bRet;
		string ss;

		ss = "memlr";

		bRet = m_CmdStream.WriteCmd(bCmdTrace, ss);	// 送信
		
		return bRet;
	}

	// *****************************************
	// 指定領域 取込み
	// *****************************************
	public bool GetMemData(bool bCmdTrace, int iMemNo)
	{
		bool bRet;
		string ss;

		ss = "memr" + " " + iMemNo.ToString();

		bRet = m_CmdStream.WriteCmd(bCmdTrace, ss);	// 送信
		
		return bRet;
	}

	// *****************************************
	// メモリクリア
	// *****************************************
	public bool DelMemData(bool bCmdTrace)
	{
		bool bRet;
		string ss;

		ss = "memers";

		bRet = m_CmdStream.WriteCmd(bCmdTrace, ss);	// 送信
		
		return bRet;
	}
}
