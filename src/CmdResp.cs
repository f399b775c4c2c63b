using System;
using System.Text;
using System.Collections.Generic;

// ***********************************
// CmdResp()
// センサーコマンドの送信・応答解析の基底
// ***********************************
public abstract class CmdResp
{
	// コマンド送信先 (SensorStream.SetCmdResp で設定)
	public SensorStream m_CmdStream;

	// 最後に登録したコマンド文字列 (Set～Cmd で設定、SetSniff / SetTime で送信)
	protected string m_strCmd;

	// *****************************************
	// レスポンス・行解析 (false : 応答完了)
	// *****************************************
	public abstract bool RespLine(string[] strCmdToken, string strLine);

	// *****************************************
	// レスポンス・バイナリ
	// *****************************************
	public abstract void RespBin(string[] strCmdToken, List<Byte> RxBuf);

	// *****************************************
	// 先頭の "volt:NNNN" 行を取り出す (NNNN mV -> V)
	// *****************************************
	public bool IsBatt(ref List<Byte> RxBin, ref float fVolt)
	{
		int iEnd = FindLine(RxBin, "volt:");
		if (iEnd < 0)
		{
			return false;
		}
		string strVal = Encoding.ASCII.GetString(RxBin.GetRange(5, iEnd - 5).ToArray());
		int iMilliVolt;
		if (int.TryParse(strVal.Trim(), out iMilliVolt))
		{
			fVolt = iMilliVolt / 1000.0f;
		}
		RxBin.RemoveRange(0, iEnd + 2);
		return true;
	}

	// *****************************************
	// 先頭の "ok" 行を取り出す
	// *****************************************
	public bool IsOk(ref List<Byte> RxBin)
	{
		return TakeLine(RxBin, "ok");
	}

	// *****************************************
	// 先頭の "ng" 行を取り出す
	// *****************************************
	public bool IsNg(ref List<Byte> RxBin)
	{
		return TakeLine(RxBin, "ng");
	}

	// 先頭が strHead で始まる行ならCR LFの位置、でなければ -1
	private static int FindLine(List<Byte> RxBin, string strHead)
	{
		if (RxBin.Count < strHead.Length + 2)
		{
			return -1;
		}
		for (int i = 0; i < strHead.Length; i++)
		{
			if (char.ToLower((char)RxBin[i]) != strHead[i])
			{
				return -1;
			}
		}
		// 値の後のCR LFを探す
		for (int i = strHead.Length; i + 1 < RxBin.Count && i < strHead.Length + 8; i++)
		{
			if (RxBin[i] == 0x0D && RxBin[i + 1] == 0x0A)
			{
				return i;
			}
		}
		return -1;
	}

	private static bool TakeLine(List<Byte> RxBin, string strLine)
	{
		if (RxBin.Count < strLine.Length + 2)
		{
			return false;
		}
		for (int i = 0; i < strLine.Length; i++)
		{
			if (char.ToLower((char)RxBin[i]) != strLine[i])
			{
				return false;
			}
		}
		if (RxBin[strLine.Length] != 0x0D || RxBin[strLine.Length + 1] != 0x0A)
		{
			return false;
		}
		RxBin.RemoveRange(0, strLine.Length + 2);
		return true;
	}

	// *****************************************
	// 時刻設定コマンド文字列作成 (sett yyyy/MM/dd HH:mm:ss.fff)
	// *****************************************
	public string GetSettCmd(bool bAbsolute, ValueType dt)
	{
		DateTime dtSett = (DateTime)dt;
		return ("sett " + dtSett.ToString("yyyy/MM/dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture));
	}

	// *****************************************
	// SetSniffCmd で登録したsniffコマンドを送信
	// *****************************************
	public bool SetSniff()
	{
		return m_CmdStream.WriteCmd(true, m_strCmd);
	}

	// *****************************************
	// SetSettCmd で登録した時刻設定コマンドを送信
	// *****************************************
	public bool SetTime(bool bAbsolute, DateTime dt)
	{
		return m_CmdStream.WriteCmd(true, m_strCmd);
	}
}
