using System;
using System.Runtime.InteropServices;

// ***********************************
// u_short (b1 : 上位バイト, b0 : 下位バイト)
// ***********************************
public struct u_short
{
	public Byte b0;
	public Byte b1;

	public Int16 ToInt16()
	{
		return (Int16)((b1 << 8) | b0);
	}
}

// ***********************************
// Union1 (b0, b1 と 16bit値 a の共用体, b1 : 上位バイト)
// ***********************************
[StructLayout(LayoutKind.Explicit)]
public struct Union1
{
	[FieldOffset(0)] public Int16 a;
	[FieldOffset(0)] public Byte b0;
	[FieldOffset(1)] public Byte b1;
}
