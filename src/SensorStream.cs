/*
 * Runs the serial link to one sensor. Open sets the port to 115200 baud, 8N1, with a 100 ms read
 * timeout, and starts a background thread that reads bytes and hands them to Receive. Receive adds
 * them to a buffer shared under m_lock. In command mode it cuts the buffer at each CR LF into text
 * lines for the CmdResp's RespLine. Once RespLine returns false, or command mode is switched off,
 * the remaining bytes go to RespBin as binary. WriteCmd stores the command's tokens first, so both
 * handlers know which command is being answered. Until SetCmdResp is called, Receive discards
 * everything it reads.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Diagnostics;
using System.Collections.Generic;

// ***********************************
// SensorStream()
// センサーのCOMポートと受信スレッド
// ***********************************
public class SensorStream
{
	public SerialPort m_Port = new SerialPort();

	protected CmdResp m_CmdResp;
	protected bool m_bCmdMode = false;
	protected string[] m_strCmdToken;
	protected List<Byte> m_RxLine = new List<Byte>();
	protected Thread m_thRead;
	/// <summary>
	/// It is volatile so the reader thread sees Close's false without taking the lock. The loop
	/// then ends within one read timeout.
	/// </summary>
	protected volatile bool m_bReading = false;
	protected readonly object m_lock = new object();

	public bool IsOpen
	{
		get { return m_Port.IsOpen; }
	}

	// *****************************************
	// ポートオープン (true : 成功)
	// *****************************************
	public bool Open(string strPortNo)
	{
		try
		{
			m_Port.PortName = strPortNo;
			m_Port.BaudRate = 115200;
			m_Port.DataBits = 8;
			m_Port.Parity = Parity.None;
			m_Port.StopBits = StopBits.One;
			m_Port.ReadTimeout = 100;
			m_Port.Open();
		}
		catch (Exception ee)
		{
			Debug.WriteLine("SensorStream::Open() " + strPortNo + " " + ee.Message);
			return false;
		}

		// Each open starts in binary mode with an empty buffer, so bytes from an earlier session
		// are not taken as part of a new line.
		lock (m_lock)
		{
			m_bCmdMode = false;
			m_RxLine.Clear();
		}
		// 受信スレッド開始
		m_bReading = true;
		m_thRead = new Thread(ReadThread);
		m_thRead.IsBackground = true;
		m_thRead.Start();
		return true;
	}

	// *****************************************
	// ポートクローズ (true : 失敗)
	// *****************************************
	public bool Close()
	{
		try
		{
			// The flag is cleared before Join so the thread can leave its loop. Join waits up to 1
			// s, then the port closes anyway. A Read broken by the close ends the thread through
			// the catch, because the flag is already false. The method returns false on success,
			// the reverse of Open.
			m_bReading = false;
			if (m_thRead != null)
			{
				m_thRead.Join(1000);
				m_thRead = null;
			}
			m_Port.Close();
			return false;
		}
		catch (Exception ee)
		{
			Debug.WriteLine("SensorStream::Close() " + ee.Message);
			return true;
		}
	}

	// *****************************************
	// 受信バッファクリア
	// *****************************************
	public void ClearRxBuff()
	{
		lock (m_lock)
		{
			m_RxLine.Clear();
			if (m_Port.IsOpen)
			{
				m_Port.DiscardInBuffer();
			}
		}
	}

	// *****************************************
	// 応答解析先の設定
	// *****************************************
	public void SetCmdResp(CmdResp cmdResp)
	{
		lock (m_lock)
		{
			m_CmdResp = cmdResp;
			// Stores this stream in the handler's m_CmdStream field, linking the two both ways.
			cmdResp.m_CmdStream = this;
		}
	}

	// *****************************************
	// コマンドモード (true : 行単位でRespLineへ)
	// *****************************************
	public void SetCmdMode(bool bCmdMode)
	{
		lock (m_lock)
		{
			m_bCmdMode = bCmdMode;
			// Switching command mode off hands any buffered bytes to RespBin at once, instead of
			// waiting for the next read.
			if (!bCmdMode)
			{
				FlushBin();
			}
		}
	}

	// *****************************************
	// コマンド送信 (true : 送信成功)
	// *****************************************
	public bool WriteCmd(bool bCmdTrace, string strCmd)
	{
		if (!m_Port.IsOpen)
		{
			return false;
		}
		try
		{
			lock (m_lock)
			{
				// Example: "memlr\r\n" gives {"memlr"}. The tokens are set before the bytes go
				// out, so a reply read by the thread is matched to this command and not the
				// previous one.
				m_strCmdToken = strCmd.Split(new char[] { ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
			}
			// CR LF is added only when missing: "gsensor 1" is sent as "gsensor 1\r\n".
			string ss = strCmd.EndsWith("\r\n") ? strCmd : strCmd + "\r\n";
			if (bCmdTrace)
			{
				Debug.WriteLine("SensorStream::WriteCmd() " + m_Port.PortName + " : " + ss.TrimEnd());
			}
			byte[] data = Encoding.ASCII.GetBytes(ss);
			m_Port.Write(data, 0, data.Length);
			return true;
		}
		catch (Exception ee)
		{
			Debug.WriteLine("SensorStream::WriteCmd() " + ee.Message);
			return false;
		}
	}

	// *****************************************
	// 受信スレッド
	// *****************************************
	protected void ReadThread()
	{
		// The buffer is reused on every read, and each read takes up to 4096 bytes.
		byte[] buf = new byte[4096];
		while (m_bReading)
		{
			int n;
			try
			{
				n = m_Port.Read(buf, 0, buf.Length);
			}
			catch (TimeoutException)
			{
				continue;
			}
			catch (Exception ee)
			{
				// After Close, errors from the closed port end the thread quietly. Any other error
				// is logged and the read is retried after 10 ms, so one bad read does not stop
				// reception.
				if (!m_bReading)
				{
					break;
				}
				Debug.WriteLine("SensorStream::ReadThread() " + ee.Message);
				Thread.Sleep(10);
				continue;
			}
			if (n > 0)
			{
				// The n bytes are copied because buf is overwritten by the next Read.
				byte[] rx = new byte[n];
				Array.Copy(buf, rx, n);
				Receive(rx);
			}
		}
	}

	// *****************************************
	// 受信データを応答解析へ渡す
	// *****************************************
	protected void Receive(byte[] rx)
	{
		lock (m_lock)
		{
			if (m_CmdResp == null)
			{
				return;
			}
			m_RxLine.AddRange(rx);
			// The mode is checked again after each line because RespLine can end command mode
			// partway through one chunk of data.
			while (m_bCmdMode)
			{
				int iEnd = -1;
				// Finds the first CR LF pair; i + 1 < Count keeps the pair inside the list.
				// Example: 'o','k',0x0D,0x0A gives iEnd 2. lineBin then holds all 4 bytes and
				// strLine is "ok".
				for (int i = 0; i + 1 < m_RxLine.Count; i++)
				{
					if (m_RxLine[i] == 0x0D && m_RxLine[i + 1] == 0x0A)
					{
						iEnd = i;
						break;
					}
				}
				if (iEnd < 0)
				{
					break;
				}
				List<Byte> lineBin = m_RxLine.GetRange(0, iEnd + 2);
				m_RxLine.RemoveRange(0, iEnd + 2);
				// Code page 28591 (ISO-8859-1) maps each byte to one character, so no byte fails
				// to decode. The length iEnd leaves out the CR LF.
				string strLine = Encoding.GetEncoding(28591).GetString(lineBin.ToArray(), 0, iEnd);
				// RespLineが残した行(memrのレコードとok、volt:など)は順序どおりRespBinへも渡す。
				// memlrの応答行はRespLineが読み終えているのでRespLineのみ
				if (m_CmdResp.RespLine(m_strCmdToken, strLine))
				{
					// The null and empty checks come before reading [0], and ToLower also matches
					// "MEMLR".
					if (m_strCmdToken == null || m_strCmdToken.Length == 0 || m_strCmdToken[0].ToLower() != "memlr")
					{
						m_CmdResp.RespBin(m_strCmdToken, lineBin);
					}
				}
				else
				{
					// 応答完了 -> 以降はバイナリ
					m_bCmdMode = false;
				}
			}
			// Reached once RespLine has ended the answer or the mode was already off. Bytes after
			// the last line are binary data and go to RespBin in the same call.
			if (!m_bCmdMode)
			{
				FlushBin();
			}
		}
	}

	// 未処理の受信データをRespBinへ
	private void FlushBin()
	{
		// The handler gets its own copy before the buffer is cleared. Nothing is sent when the
		// buffer is empty.
		if (m_RxLine.Count > 0 && m_CmdResp != null)
		{
			List<Byte> rest = new List<Byte>(m_RxLine);
			m_RxLine.Clear();
			m_CmdResp.RespBin(m_strCmdToken, rest);
		}
	}
}
