/*
 * Sends text commands to a serial-connected device and parses its replies. Builder methods format
 * the command strings; Set* methods stage a command in m_strCmd and arm m_CommandRsp with the send
 * time and a pending result of -1, while Send* and similar methods write straight through
 * m_CmdStream. Replies come back through the RespLine (text) and RespBin (binary) overrides, which
 * set m_CommandRsp.iResult to 0 or 1 and store memlr and seneb data in m_rspMemlrDat and
 * m_rspBinDat. GetRetCmd polls that result, so a Set* call has to come before it. Decoded seneb
 * records can also be written to a CSV file after openCsvFile.
 */
using System;
using System.IO.Ports;

using System.Diagnostics;

using System.Collections.Generic;

using System.Windows.Forms;


/// <summary>
/// Specializes CmdResp by overriding RespLine and RespBin; m_strCmd and m_CmdStream are used here
/// but not declared in this class.
/// </summary>
public class SeneCmd : CmdResp
{
	/// <summary>
	/// Holds received bytes between RespBin calls, so a binary frame split across reads is
	/// completed on a later call.
	/// </summary>
	protected List<byte> m_RxBin = new List<byte>();

	/// <summary>
	/// When true, RespBin is resynchronizing: it drops bytes until the next 0xC1 frame terminator
	/// before it parses again.
	/// </summary>
	protected bool m_bSnoop;

	/// <summary>
	/// Last battery voltage, written through the ref argument of IsBatt in RespBin and read by
	/// getBattDat.
	/// </summary>
	protected float m_fVolt;

	protected dataReceiveSeneCmd m_rspBinDat = new dataReceiveSeneCmd();
    protected dataReceiveMemlrCmd m_rspMemlrDat = new dataReceiveMemlrCmd();

	/// <summary>
	/// memory load info
	/// </summary>
	protected int m_flgMemlrNo;

	/// <summary>
	/// receied csv data write flag
	/// </summary>
	protected bool m_flgWrite = false;

	/// <summary>
	/// csv file access 
	/// </summary>
	protected MyFileAccess m_fileAccess = new MyFileAccess();

	/// <summary>
	/// m_flgWriteTimeFormat = true, output time format hh:mm:ss-sss
	/// </summary>
	protected bool m_flgWriteTimeFormat;

	/// <summary>
	/// received memlr data
	/// </summary>
	protected List<string> m_lstMemList = new List<string>();

	/// <summary>
	/// Shared by every Set* method, both response parsers and GetRetCmd; iResult is -1 while
	/// pending, 0 for OK and 1 for NG.
	/// </summary>
	protected readonly _command_resp m_CommandRsp = new _command_resp();

	#region  "SENE Command"

	/// <summary>
	/// Pads the start time to nine digits and marks relative time with "+", e.g. (false, 1234, 5,
	/// 10, 1) gives "seneb +000001234 5 10 1".
	/// </summary>
	protected string GetSeneCmd(bool bAbsolute, UInt32 nStartTime, int nSampling, int nCount, int nTimes)
	{
		string susABS;

		if (bAbsolute)
		{
			susABS = "";
		}
		else
		{
			susABS = "+";
		}
		return ("seneb " + susABS + nStartTime.ToString("000000000") + " " + nSampling.ToString() + " " + nCount.ToString() + " " + nTimes.ToString());
	}


	/// <summary>
	/// Joins the fields with single spaces, e.g. (addr, false, "10", "1", "2", "3", "4") gives
	/// "txtrg addr +10 1 2 3 4"; the strings are inserted as they are, with no padding or checks.
	/// </summary>
	protected string GetTrgCmd(string BDadd, bool bAbsolute, string nStartTime, string nTrgX, string nTrgY, string nTrgZ, string nTrgAD)
	{
		string susABS;
		string delim = " ";

		if (bAbsolute)
		{
			susABS = "";
		}
		else
		{
			susABS = "+";
		}

		return ("txtrg " + BDadd + delim + susABS + nStartTime + delim + nTrgX + delim + nTrgY + delim + nTrgZ + delim + nTrgAD);
	}

	/// <summary>
	/// bAbsolute is not used, and unlike the other builders both results already end in "\r\n".
	/// </summary>
	protected string GetSniffCmd(bool bAbsolute, bool flgOff)
	{
		if (flgOff)
		{
			return "sniff off\r\n";
		}
		else
		{
			return "sniff 5\r\n";
		}
	}
	#endregion

	#region "Memory Command"
	/// <summary>
	/// The bAbsolute parameter of this and the following memory builders plays no part in the
	/// result.
	/// </summary>
	protected string GetMemCmd(bool bAbsolute, int iMode)
	{
		return ("mem" + " " + iMode.ToString());
	}

	protected string GetMemlrCmd(bool bAbsolute)
	{
		return "memlr";
	}

	protected string GetMemrCmd(bool bAbsolute, int iLst)
	{
		return ("memr" + " " + iLst.ToString());
	}

	protected string GetMemersCmd(bool bAbsolute)
	{
		return "memers";
	}

	/// <summary>
	/// Get Select GSensor Axis
	/// </summary>
	/// <param name="iNo">0:AXIS3,1:AXIS0,2:AXIS1,3:AXIS2</param>
	/// <returns></returns>
	protected string GetGsensorCmd(int iNo)
	{
		return ("gsensor " + iNo.ToString());
	}
	#endregion

	#region "Command Send response Method"
	/// <summary>
	/// line出力する
	/// </summary>
	/// <param name="strCmdToken">コマンドトークン配列</param>
	/// <param name="strLine">受信した文字列</param>
	/// <returns>false ; break </returns>
	public override bool RespLine(string[] strCmdToken, string strLine)
	{
		// Returns false once a line completes the reply to the last command (OK or NG), and true
		// to keep receiving; a null or empty token array always gives true.
		if ((strCmdToken != null) && (0 < strCmdToken.Length))
		{
			// Each branch lowercases both the command token and the line, so matching ignores
			// case, and the line has to equal "ok" or "ng" exactly.
			if (strCmdToken[0].ToLower() == "sniff")
			{
				if (strLine.ToLower() == "ok")
				{
					m_CommandRsp.iResult = 0;
					Debug.WriteLine("sniff command ret OK");
					return (false);
				}
				else if (strLine.ToLower() == "ng")
				{
					m_CommandRsp.iResult = 1;
					Debug.WriteLine("sniff command ret NG");
					return (false);
				}
			}
			else if (strCmdToken[0].ToLower() == "sett")
			{
				if (strLine.ToLower() == "ok")
				{
					m_CommandRsp.iResult = 0;
					Debug.WriteLine("sett command ret OK");
					return (false);
				}
				else if (strLine.ToLower() == "ng")
				{
					m_CommandRsp.iResult = 1;
					Debug.WriteLine("sett command ret NG");
					return (false);
				}
			}
			else if (strCmdToken[0].ToLower() == "batt")
			{
				// A batt reply may be a "volt:" line instead of OK; it only marks success here,
				// since the voltage value itself comes from IsBatt in RespBin.
				if (strLine.Length >= 5) // battery command response "volt:"
				{
					if (strLine.Substring(0, 5).ToLower() == "volt:")
					{
						m_CommandRsp.iResult = 0;
						Debug.WriteLine("batt command ret volt:");
						return (false);
					}
				}
				if (strLine.ToLower() == "ok")
				{
					m_CommandRsp.iResult = 0;
					Debug.WriteLine("batt command ret OK");
					return (false);
				}
				else if (strLine.ToLower() == "ng")
				{
					m_CommandRsp.iResult = 1;
					Debug.WriteLine("batt command ret NG");
					return (false);
				}
			}
			else if (strCmdToken[0].ToLower() == "txtrg")
			{
				if (strLine.ToLower() == "ok")
				{
					m_CommandRsp.iResult = 0;
					Debug.WriteLine("txtrg command ret OK");
					return (false);
				}
				else if (strLine.ToLower() == "ng")
				{
					m_CommandRsp.iResult = 1;
					Debug.WriteLine("txtrg command ret NG");
					return (false);
				}
			}
			else if (strCmdToken[0].ToLower() == "seneb")
			{
				if (strLine.ToLower() == "ok")
				{
					m_CommandRsp.iResult = 0;
					Debug.WriteLine("seneb command ret OK");
					return (false);
				}
				else if (strLine.ToLower() == "ng")
				{
					m_CommandRsp.iResult = 1;
					Debug.WriteLine("seneb command ret NG");
					return (false);
				}
			}
			else if (strCmdToken[0].ToLower() == "gsensor")
			{
				if (strLine.ToLower() == "ok")
				{
					m_CommandRsp.iResult = 0;
					Debug.WriteLine("gsensor command ret OK");
					return (false);
				}
				else if (strLine.ToLower() == "ng")
				{
					m_CommandRsp.iResult = 1;
					Debug.WriteLine("gsensor command ret NG");
					return (false);
				}
			}
            #region "Memory Command"
			else if (strCmdToken[0].ToLower() == "memlr")
			{
                //memlr command response "mem area 1 "
                if ((strLine.Length >= 10) && (strLine.Substring(0, 10).ToLower() == "mem area 1"))
                {
                    m_flgMemlrNo = 1;
                }
                else if ((strLine.Length >= 10) && (strLine.Substring(0, 10).ToLower() == "mem area 2"))
                { 
                    m_flgMemlrNo = 2;
                }
                else if ((strLine.Length >= 10) && (strLine.Substring(0, 10).ToLower() == "mem area 3"))
                { 
                    m_flgMemlrNo = 3;
                }
                else if ((strLine.Length >= 10) && (strLine.Substring(0, 10).ToLower() == "mem area 4"))
                { 
                    m_flgMemlrNo = 4;
                }
                else if ((strLine.Length >= 10) && (strLine.Substring(0, 10).ToLower() == "mem area 5"))
                { 
                    m_flgMemlrNo = 5;
                }
                else if ((strLine.Length >= 10) && (strLine.Substring(0, 10).ToLower() == "mem area 6"))
                { 
                    m_flgMemlrNo = 6;
                }
                else if ((strLine.Length >= 10) && (strLine.Substring(0, 10).ToLower() == "mem area 7"))
                { 
                    // Area 7 is the last header. iResult stays -1, so GetRetCmd keeps waiting
                    // until the line after it is stored (OnMemlrRecord).
                    m_flgMemlrNo = 7;
                }
                else
                {
                    // Lines with no header before them (m_flgMemlrNo is 0) are dropped, because
                    // OnMemlrRecord sets the number back to 0 after each stored line.
                    if (0 < m_flgMemlrNo)
                    {
                        OnMemlrRecord(m_flgMemlrNo, strLine);
                    }
                }
			}
			else if (strCmdToken[0].ToLower() == "memers")
			{
				if (strLine.ToLower() == "ok")
				{
					m_CommandRsp.iResult = 0;
					Debug.WriteLine("memers command ret OK");
					return (false);
				}
				else if (strLine.ToLower() == "ng")
				{
					m_CommandRsp.iResult = 1;
					Debug.WriteLine("memers command ret NG");
					return (false);
				}
			}
			else if (strCmdToken[0].ToLower() == "mem")
			{
				if (strLine.ToLower() == "ok")
				{
					m_CommandRsp.iResult = 0;
					Debug.WriteLine("mem command ret OK");
					return (false);
				}
				else if (strLine.ToLower() == "ng")
				{
					m_CommandRsp.iResult = 1;
					Debug.WriteLine("mem command ret NG");
					return (false);
				}
			}
            #endregion
		}
		return (true);
	}

	/// <summary>
	/// receive bin data
	/// </summary>
	/// <param name="strCmdToken">last command parameter</param>
	/// <param name="RxBuf">rx buffer</param>
	public override void RespBin(string[] strCmdToken, List<byte> RxBuf)
	{
		// New bytes go after any unfinished frame left by the previous call.
		m_RxBin.AddRange(RxBuf);//append

		if (0 == m_RxBin.Count)
		{
			return;
		}

		do
		{
			// In resync mode, leading bytes are removed one at a time until a 0xC1 is found; if
			// none is found the whole buffer is discarded and snoop mode stays on for the next
			// call.
			if (m_bSnoop)
			{// find patern
				if (0 < m_RxBin.Count)
				{
					bool bFound = false;
					do
					{
						if (m_RxBin[0] == 0xC1)
						{
							bFound = true;
							break;
						}
						m_RxBin.RemoveRange(0, 1);
					} while (0 < m_RxBin.Count);

					if (bFound)
					{
						m_bSnoop = false;
						// The 0xC1 ends the broken frame, so it is dropped and parsing restarts at
						// the byte after it.
						m_RxBin.RemoveRange(0, 1);//remove 0xC1
					}
				}
			}
			// Battery, OK and NG replies are tried before a data frame; only one of the four cases
			// is handled on each pass of the loop.
			if (IsBatt(ref m_RxBin, ref m_fVolt))
			{
				Debug.WriteLine("SeneCmd::RespBin() volt " + m_fVolt.ToString());
			}
			else if (IsOk(ref m_RxBin))
			{
				m_CommandRsp.iResult = 0;
				Debug.WriteLine("SeneCmd::RespBin() OK found");
			}
			else if (IsNg(ref m_RxBin))
			{
				m_CommandRsp.iResult = 1;
				Debug.WriteLine("SeneCmd::RespBin() NG found");
			}
			else
			{
				// A seneb frame is 18 bytes, so a shorter remainder stays in m_RxBin until more
				// data arrives.
				if (m_RxBin.Count < 18)
				{
					break;//go to the next receiving 
				}

				// Frame layout: ASCII "seneb" at 0 to 4, a time counter at 5 to 8, four 16-bit
				// values at 9 to 16, and 0xC1 at 17; any other header switches on resync mode.
				if ((m_RxBin[0] == 's') && (m_RxBin[1] == 'e') && (m_RxBin[2] == 'n') && (m_RxBin[3] == 'e') && (m_RxBin[4] == 'b') && (m_RxBin[17] == 0xC1))
				{
					OnOneRecord(m_RxBin);
					m_RxBin.RemoveRange(0, 18);
				}
				else
				{
					m_bSnoop = true;
				}
			}
		} while (0 < m_RxBin.Count);
	}

	/// <summary>
	///  one record event
	/// </summary>
	/// <param name="RxBin"></param>
	public void OnOneRecord(List<byte> RxBin)
	{
		UInt32 ms;
		UInt32 ms1000;
		UInt32 ms0;
		UInt32 ms30x;
		string strDat;

		// Builds the time big-endian from bytes 5 to 8, e.g. bytes 00 01 02 03 give
		// ((0*256+1)*256+2)*256+3 = 66051.
		ms0 = ((UInt32)RxBin[5]) * 256;
		ms30x = (((UInt32)RxBin[6]) + ms0) * 256;
		ms1000 = (((UInt32)RxBin[7]) + ms30x) * 256;
		ms = ((UInt32)RxBin[8]) + ms1000;

		Union1 C16bit = new Union1();

		// Each 16-bit value is assembled through Union1 from two consecutive bytes; the fields are
		// stored in the order z, x, y, l.
		C16bit.b1 = RxBin[9];
		C16bit.b0 = RxBin[10];
		Int16 z = C16bit.a;

		C16bit.b1 = RxBin[11];
		C16bit.b0 = RxBin[12];
		Int16 x = C16bit.a;

		C16bit.b1 = RxBin[13];
		C16bit.b0 = RxBin[14];
		Int16 y = C16bit.a;

		C16bit.b1 = RxBin[15];
		C16bit.b0 = RxBin[16];
		Int16 l = C16bit.a;

		// Every decoded record goes into m_rspBinDat whether or not CSV output is on.
		m_rspBinDat.addData(ms, z, x, y, l);

		if (m_flgWrite)
		{
			// With the time format flag set, the time is written as fixed-width digit groups with
			// no separators instead of the raw counter.
			if (m_flgWriteTimeFormat)
			{
				UInt32 ors;
				UInt32 sms;
				UInt32 r;
				UInt32 s;
				UInt32 m;
				UInt32 h;
				string delim = ",";

				ors = ms / 1000;
				sms = ms - ors * 1000;

				r = ors % 60;
				s = ((ms / 1000) / 60) % 60;
				m = (ors / 60) / 60;
				h = m;

				// The two commas leave the second CSV column empty.
				strDat = "sene," + ",";
				strDat += h.ToString("00") + s.ToString("00") + r.ToString("00") + sms.ToString("000") + ",";
				strDat += (z + delim + x + delim + y + delim + l).ToString();

				m_fileAccess.write(ref strDat);//UI tread sync
			}
			else
			{
				string delim = ",";
				// The raw form puts the counter in the third column, e.g. ms 1234 with values 1,
				// 2, 3, 4 gives "sene,,1234,1,2,3,4".
				strDat = "sene," + "," + ms + delim;
				strDat += (z + delim + x + delim + y + delim + l).ToString();

				m_fileAccess.write(ref strDat);//UI tread sync
			}
		}
	}

    public void OnMemlrRecord(int iMemNo, string strMemlrDat)
    {
        // Stores the data line in the slot for its area; only area 7 completes the memlr command
        // by setting iResult to 0, which releases GetRetCmd.
        switch(iMemNo)
        {
            case 1:
                m_rspMemlrDat.memlr_data1 = strMemlrDat;
                break;
            case 2:
                m_rspMemlrDat.memlr_data2 = strMemlrDat;
                break;
            case 3:
                m_rspMemlrDat.memlr_data3 = strMemlrDat;
                break;
            case 4:
                m_rspMemlrDat.memlr_data4 = strMemlrDat;
                break;
            case 5:
                m_rspMemlrDat.memlr_data5 = strMemlrDat;
                break;
            case 6:
                m_rspMemlrDat.memlr_data6 = strMemlrDat;
                break;
            case 7:
                m_rspMemlrDat.memlr_data7 = strMemlrDat;
                m_CommandRsp.iResult = 0;
                Debug.WriteLine("memlr command ret OK");
                break;
        }
        m_flgMemlrNo = 0;
    }
    #endregion
    #region  Send Command
	/// <summary>
	/// SeneCmdを設定する
	/// </summary>
	/// <param name="bAbsolute">true : 絶対時間</param>
	/// <param name="nStartTime">記録開始時刻</param>
	/// <param name="nSampling">サンプリング(kHz) 5, 25</param>
	/// <param name="nCount">収録回数 0～240，255</param>
	/// <param name="nTimes">回数 1～255，0:無限回</param>
	public void SetSeneCmd(bool bAbsolute, UInt32 nStartTime, int nSampling, int nCount, int nTimes)
	{
		// Set the send time and a pending result before staging the command, because GetRetCmd
		// measures its five-second limit from dtSendDt.
		m_CommandRsp.dtSendDt = DateTime.Now;
		m_CommandRsp.iResult = -1;
		m_strCmd = GetSeneCmd(bAbsolute, nStartTime, nSampling, nCount, nTimes);
	}

	/// <summary>
	/// SeneCmdを設定して送信する
	/// </summary>
	/// <param name="bAbsolute">true : 絶対時間</param>
	/// <param name="nStartTime">記録開始時刻</param>
	/// <param name="nSampling">サンプリング数(5/25)</param>
	/// <param name="nCount">収録回数 0～240，255</param>
	/// <param name="nTimes">回数 1～255，0:無限回</param>
	public void SendSeneCmd(bool bAbsolute, UInt32 nStartTime, int nSampling, int nCount, int nTimes)
	{
		// Writes the command at once without resetting m_CommandRsp, so GetRetCmd only reflects it
		// after a matching Set* call.
		string cmdstr = GetSeneCmd(bAbsolute, nStartTime, nSampling, nCount, nTimes);
		m_CmdStream.WriteCmd(false, cmdstr);
	}

	/// <summary>
	/// Seneコマンドを停止する
	/// </summary>
	public void SetStopSeneCmd()
	{
		m_CommandRsp.dtSendDt = DateTime.Now;
		m_CommandRsp.iResult = -1;
		m_strCmd = "stop sene";
	}

	public void SendStopSeneCmd()
	{
		// The stop commands are written with the first WriteCmd argument set to true, unlike
		// SendSeneCmd.
		m_CmdStream.WriteCmd(true, "stop sene");
	}

	public void SetStopAllCmd()
	{
		m_CommandRsp.dtSendDt = DateTime.Now;
		m_CommandRsp.iResult = -1;
		m_strCmd = "stop all";
	}

	public void SendStopAllCmd()
	{
		m_CmdStream.WriteCmd(true, "stop all");
	}

	/// <summary>
	/// 同期送信キャンセルコマンドを実行する
	/// </summary>
	/// <returns>true : 送信成功</returns>
	public bool StopTxtrg()
	{
		string cmdstr = "stop txtrg";

		return (m_CmdStream.WriteCmd(true, cmdstr));//bCmdTrace = true
	}

	/// <summary>
	/// TrgCmdを設定する
	/// </summary>
	public void SetTrgCmd(string strBDadd, bool bAbsolute, string nStartTime, string nTrgX, string nTrgY, string nTrgZ, string nTrgAD)
	{
		m_CommandRsp.dtSendDt = DateTime.Now;
		m_CommandRsp.iResult = -1;
		m_strCmd = GetTrgCmd(strBDadd, bAbsolute, nStartTime, nTrgX, nTrgY, nTrgZ, nTrgAD);
	}

	/// <summary>
	/// TrgCmdを設定して送信する
	/// </summary>
	/// <returns>送信結果の成否(true:Success, false:Failed)</returns>
	public bool SendTrgCmd(string strBDadd, bool bAbsolute, string nStartTime, string nTrgX, string nTrgY, string nTrgZ, string nTrgAD)
	{
		string cmdstr = GetTrgCmd(strBDadd, bAbsolute, nStartTime, nTrgX, nTrgY, nTrgZ, nTrgAD);
		return (m_CmdStream.WriteCmd(false, cmdstr));//bCmdTrace = false
	}

	/// <summary>
	/// GsensorCmdを設定する
	/// </summary>
	/// <param name="iNo">0:AXIS3, 1:AXIS0, 2:AXIS1, 3:AXIS2</param>
	public void SetGsensorCmd(int iNo)
	{
		m_CommandRsp.dtSendDt = DateTime.Now;
		m_CommandRsp.iResult = -1;
		m_strCmd = "gsensor " + iNo.ToString();
	}

	/// <summary>
	/// GsensorCmdを設定して送信する
	/// </summary>
	/// <param name="iNo">0:AXIS3, 1:AXIS0, 2:AXIS1, 3:AXIS2</param>
	public void SendGsensorCmd(int iNo)
	{
		string cmdstr = "gsensor " + iNo.ToString();
		m_CmdStream.WriteCmd(false, cmdstr);
	}

	/// <summary>
	/// SniffCmdを設定する
	/// </summary>
	/// <param name="bAbsolute">true : 絶対時間</param>
	/// <param name="flgOff">ON/OFF Flag 0:ON, 1:OFF</param>
	public void SetSniffCmd(bool bAbsolute, bool flgOff)
	{
		DateTime dt = DateTime.Now;
		m_CommandRsp.dtSendDt = dt;
		m_CommandRsp.iResult = -1;
		m_strCmd = GetSniffCmd(bAbsolute, flgOff);
	}

	/// <summary>
	/// SettCmdを設定する
	/// </summary>
	/// <param name="bAbsolute">true : 絶対時間</param>
	/// <param name="dt">TimeStamp(年/月/日  時:分:秒)</param>
	public void SetSettCmd(bool bAbsolute, ValueType dt)
	{
		m_CommandRsp.dtSendDt = DateTime.Now;
		m_CommandRsp.iResult = -1;
		// GetSettCmd is called here but is not defined in this class.
		m_strCmd = GetSettCmd(bAbsolute, dt);
	}

	/// <summary>
	/// コマンドの応答内容を取得する（時間監視 5s）
	/// </summary>
	/// <returns>iResult(0:正常応答, 1:異常応答, 2:タイムアウト)</returns>
	public int GetRetCmd()
	{
		_command_resp cmdresp;
		DateTime dtCurrent;
		DateTime dtMonEnd;

		dtCurrent = DateTime.Now;
		// m_CommandRsp is a class instance, so cmdresp reads the same object that the parsers
		// update while this loop spins.
		cmdresp = m_CommandRsp;
		if (cmdresp.iResult == -1)
		{
			// Busy-waits without sleeping: each pass first checks the deadline and then reads
			// iResult again, so a reply that has not arrived 5000 ms after dtSendDt ends the loop.
			do
			{
				dtMonEnd = cmdresp.dtSendDt.AddMilliseconds(5000);
				if (0 < DateTime.Compare(dtCurrent, dtMonEnd))
				{
					break;
				}
				else
				{
					dtCurrent = DateTime.Now;
					cmdresp = m_CommandRsp;
					if (cmdresp.iResult != -1)
					{
						break;
					}
				}
			} while (true);
		}

		if (cmdresp.iResult != -1)
		{
			return (m_CommandRsp.iResult);
		}
		else
		{
			// 2 means timeout; e.g. a call made six seconds after SetSeneCmd with no reply breaks
			// on the first deadline check and returns 2.
			return (2);
		}
	}
	#endregion

	#region "外部公開メソッド"
	/// <summary>
	/// バッテリデータを返す(v)
	/// </summary>
	/// <returns>バッテリデータ(v)</returns>
	public float getBattDat()
	{
		return (m_fVolt);
	}

	/// <summary>
	/// 一括受信データを返す
	/// </summary>
	/// <param name="listData">テキスト出力用List</param>
    public void getRspBinDat(ref dataReceiveSeneCmd listData)
	{
		// Gives the caller m_rspBinDat, the same object that OnOneRecord fills.
		listData = m_rspBinDat;
	}

    /// <summary>
    /// MemLRの受信データを返す
    /// </summary>
    /// <param name="memlrData">テキスト出力用Data</param>
    public void getRspMemlrDat(ref dataReceiveMemlrCmd memlrData)
    {
        memlrData = m_rspMemlrDat;
    }

	/// <summary>
	/// 一括受信データを削除する
	/// </summary>
	/// <param name="iSize">削除要素数</param>
    public void delLstRspBinDat(int iSize)
	{
		// Removes iSize entries from the received record list, e.g. after the caller has handled
		// them.
		m_rspBinDat.delList(iSize);
	}

	public bool IsOpen()
	{
		// The CSV file counts as open while its stream field is non-null.
		return ((m_fileAccess.m_swSaveCsvFile != null) ? true : false);
	}

	public bool openCsvFile(string strFilePath, string strFileName, bool flg)
	{
		// The path and name are joined with a backslash, e.g. "C:\data" and "a.csv" give
		// "C:\data\a.csv".
		if (m_fileAccess.open(strFilePath + @"\" + strFileName, flg))
		{
			return (true);
		}
		// open returns true when the file could not be opened, so m_flgWrite is set only after
		// a successful open. A failure leaves the flag as it was.
		m_flgWrite = true;
		return (false);
	}

	public void closeCsvFile()
	{
		// Closes only when a stream exists, so calling this twice or before opening does nothing.
		if (m_fileAccess.m_swSaveCsvFile != null)
		{
			m_fileAccess.close();
		}
	}

	public void init()
	{
		// Clears the received record list and then reinitializes m_rspBinDat before a new run.
		m_rspBinDat.clrList();
		m_rspBinDat.init();
	}

	/// <summary>
	/// 記録用CSVファイル、時間表記設定
	/// </summary>
	/// <param name="flg"></param>
	public void setWriteTimeFormat(bool flg)
	{
		m_flgWriteTimeFormat = flg;
	}
	#endregion

    #region "Memory Command"
    /// <summary>
    /// Memコマンドを設定する
    /// </summary>
    public void SetMemCmd(bool bAbsolute, int iMode)
    {
        m_CommandRsp.dtSendDt = DateTime.Now;
        m_CommandRsp.iResult = -1;
        m_strCmd = "mem" + " " + iMode.ToString();
    }

    public void SetMemlrCmd(bool bAbsolute)
    {
        m_CommandRsp.dtSendDt = DateTime.Now;
        m_CommandRsp.iResult = -1;
        m_strCmd = "memlr";
    }

    public void SetMemrCmd(bool bAbsolute, int iLst)
    {
        m_CommandRsp.dtSendDt = DateTime.Now;
        m_CommandRsp.iResult = -1;
        m_strCmd = "memr" + " " + iLst.ToString();
    }

    public void SetMemersCmd(bool bAbsolute)
    {
        m_CommandRsp.dtSendDt = DateTime.Now;
        m_CommandRsp.iResult = -1;
        m_strCmd = "memers";
    }

	/// <summary>
	/// Memory Mode Set
	/// </summary>
	/// <param name="bCmdTrace">Command Log Trace</param>
	/// <param name="iMemMode">0:Not Select Memory 1:WriteMode, 2:ReadMode</param>
	/// <returns>Command Write Result</returns>
	public bool SetMemMode(bool bCmdTrace, int iMemMode)
	{
		// Same string as SetMemCmd, but written at once with the caller's trace flag and without
		// arming m_CommandRsp.
		string cmdstr = "mem" + " " + iMemMode.ToString();
		return (m_CmdStream.WriteCmd(bCmdTrace, cmdstr));

	}

	/// <summary>
	/// Get Memory List
	/// </summary>
	/// <param name="bCmdTrace">Command Log Trace</param>
	/// <returns>Command Write Result</returns>
	public bool GetMemList(bool bCmdTrace)
	{
		string cmdstr = "memlr";
		return (m_CmdStream.WriteCmd(bCmdTrace, cmdstr));
	}

	/// <summary>
	/// Get Memory Record Data
	/// </summary>
	/// <param name="bCmdTrace">Command Log Trace</param>
	/// <param name="iMemNo">Memory No(NG)(1,2,3,4,5,6,7)</param>
	/// <returns>Command Write Result</returns>
	public bool GetMemData(bool bCmdTrace, int iMemNo)
	{
		// The number becomes the memr argument as given; no range check is made here.
		string cmdstr = "memr" + " " + iMemNo.ToString();
		return (m_CmdStream.WriteCmd(bCmdTrace, cmdstr));
	}

	/// <summary>
	/// Delete Memory Record Data
	/// </summary>
	/// <param name="bCmdTrace">Command Log Trace</param>
	/// <returns>Command Write Result</returns>
	public bool DelMemData(bool bCmdTrace)
	{
		string cmdstr = "memers";
		return (m_CmdStream.WriteCmd(bCmdTrace, cmdstr));
	}
	#endregion

	/// <summary>
	/// Response state shared between the parsers and GetRetCmd; iResult is short, and GetRetCmd
	/// adds the value 2 for a timeout.
	/// </summary>
	public class _command_resp
	{
		public string strCmdName;
		public DateTime dtSendDt;
		public short iResult;
	}
}
