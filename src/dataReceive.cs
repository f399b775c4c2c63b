/*
 * Stores received samples as parallel lists, one per field; index i across time, X, Y, Z (and AD
 * in the derived class) is one record. Every method locks the instance, so a caller that locks the
 * same object sees whole records. The derived class adds its AD list on top of the base methods,
 * calling them inside its own lock. The lock is re-entrant, so nesting it on the same thread does
 * not block.
 */
using System;
using System.Collections.Generic;

// ***********************************
// dataReceiveSenbCmd()
// senbで受信した加速度データ
// ***********************************
public class dataReceiveSenbCmd
{
	public List<UInt32> time;
	public List<Int16> X;
	public List<Int16> Y;
	public List<Int16> Z;

	public dataReceiveSenbCmd()
	{
		init();
	}

	// 1件追加 (描画側が数えるZを最後に追加する)
	public void addData(UInt32 uiTime, Int16 sX, Int16 sY, Int16 sZ)
	{
		lock (this)
		{
			time.Add(uiTime);
			X.Add(sX);
			Y.Add(sY);
			Z.Add(sZ);
		}
	}

	// 先頭からiSize件削除
	public virtual void delList(int iSize)
	{
		lock (this)
		{
			// The count is clamped to what is stored: delList(100) on 30 records removes 30. Zero
			// or negative sizes remove nothing.
			int iDel = Math.Min(iSize, Z.Count);
			if (iDel <= 0)
			{
				return;
			}
			time.RemoveRange(0, iDel);
			X.RemoveRange(0, iDel);
			Y.RemoveRange(0, iDel);
			Z.RemoveRange(0, iDel);
		}
	}

	// 全件削除
	public virtual void clrList()
	{
		lock (this)
		{
			time.Clear();
			X.Clear();
			Y.Clear();
			Z.Clear();
		}
	}

	// リストを新しく作る
	public virtual void init()
	{
		lock (this)
		{
			// New lists replace the old ones rather than clearing them, so a list reference taken
			// before init keeps its old contents.
			time = new List<UInt32>();
			X = new List<Int16>();
			Y = new List<Int16>();
			Z = new List<Int16>();
		}
	}
}

// ***********************************
// dataReceiveSeneCmd()
// senebで受信した加速度・AD値データ
// ***********************************
public class dataReceiveSeneCmd : dataReceiveSenbCmd
{
	public List<Int16> AD;

	// 1件追加 (SeneCmdの受信順 z, x, y, l。描画側が数えるADを最後に追加する)
	public void addData(UInt32 uiTime, Int16 sZ, Int16 sX, Int16 sY, Int16 sAD)
	{
		lock (this)
		{
			// Swaps the received z, x, y order into the base's x, y, z parameters. Example:
			// addData(t, 1000, 5, 7, 400) stores X 5, Y 7, Z 1000, AD 400.
			addData(uiTime, sX, sY, sZ);
			AD.Add(sAD);
		}
	}

	// 先頭からiSize件削除
	public override void delList(int iSize)
	{
		lock (this)
		{
			// Clamped by AD first; the base clamps again by Z. With matching lists, every list
			// loses the same count.
			int iDel = Math.Min(iSize, AD.Count);
			base.delList(iDel);
			if (iDel > 0)
			{
				AD.RemoveRange(0, iDel);
			}
		}
	}

	// 全件削除
	public override void clrList()
	{
		lock (this)
		{
			base.clrList();
			AD.Clear();
		}
	}

	// リストを新しく作る
	public override void init()
	{
		lock (this)
		{
			base.init();
			AD = new List<Int16>();
		}
	}
}

// ***********************************
// dataReceiveMemlrCmd()
// memlrで受信したメモリ領域1～7の内容
// ***********************************
public class dataReceiveMemlrCmd
{
	/// <summary>
	/// One string per memory area, 1 to 7; each stays empty until a memlr reply fills it.
	/// </summary>
	public string memlr_data1 = "";
	public string memlr_data2 = "";
	public string memlr_data3 = "";
	public string memlr_data4 = "";
	public string memlr_data5 = "";
	public string memlr_data6 = "";
	public string memlr_data7 = "";
}
