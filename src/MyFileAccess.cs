/*
 * Writes lines of received data to a text file, used for CSV output. open creates a StreamWriter
 * on the path and returns true when it fails. write adds one line and close releases the file. All
 * three lock the instance, and write and close do nothing while no writer is open, including after
 * a failed open.
 */
using System;
using System.IO;

// ***********************************
// MyFileAccess()
// 受信データのCSVファイル出力
// ***********************************
public class MyFileAccess
{
	public StreamWriter m_swSaveCsvFile = null;

	// *****************************************
	// ファイルを開く (flg : true=上書き, false=追記)
	// 戻り値 true : 開けなかった
	// *****************************************
	public bool open(string strPath, bool flg)
	{
		lock (this)
		{
			try
			{
				// StreamWriter's second argument means append, so flg true (overwrite) passes
				// false. AutoFlush puts each line on disk without waiting for close.
				m_swSaveCsvFile = new StreamWriter(strPath, !flg);
				m_swSaveCsvFile.AutoFlush = true;
				return false;
			}
			catch (Exception)
			{
				m_swSaveCsvFile = null;
				return true;
			}
		}
	}

	// *****************************************
	// 1行書き込み
	// *****************************************
	public void write(ref string strLine)
	{
		lock (this)
		{
			if (m_swSaveCsvFile != null)
			{
				m_swSaveCsvFile.WriteLine(strLine);
			}
		}
	}

	// *****************************************
	// ファイルを閉じる
	// *****************************************
	public void close()
	{
		lock (this)
		{
			if (m_swSaveCsvFile != null)
			{
				m_swSaveCsvFile.Close();
				m_swSaveCsvFile = null;
			}
		}
	}
}
