/*
 * Orders strings such as port names so that runs of digits compare by numeric value and other
 * characters compare by char code. Compare walks both strings in step, and wherever both hold a
 * digit it consumes the whole digit run in each.
 */
using System;
using System.Collections;

namespace MelririxViewer
{
    /// <summary>
    /// ポート名の比較 (数字部分は数値で比較するので COM2 が COM10 より前になる)
    /// </summary>
    public class NumComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            string strX = (string)x;
            string strY = (string)y;
            int ix = 0;
            int iy = 0;
            while (ix < strX.Length && iy < strY.Length)
            {
                if (char.IsDigit(strX[ix]) && char.IsDigit(strY[iy]))
                {
                    int iStartX = ix;
                    int iStartY = iy;
                    while (ix < strX.Length && char.IsDigit(strX[ix])) ix++;
                    while (iy < strY.Length && char.IsDigit(strY[iy])) iy++;
                    string strNumX = strX.Substring(iStartX, ix - iStartX).TrimStart('0');
                    string strNumY = strY.Substring(iStartY, iy - iStartY).TrimStart('0');
                    // Leading zeros are stripped first, so a longer run is the larger number. For
                    // example, "COM2" against "COM10" gives 1 − 2 = −1, and runs of equal length
                    // fall back to ordinal digit order.
                    if (strNumX.Length != strNumY.Length)
                    {
                        return strNumX.Length - strNumY.Length;
                    }
                    int iRet = string.CompareOrdinal(strNumX, strNumY);
                    if (iRet != 0)
                    {
                        return iRet;
                    }
                }
                else
                {
                    if (strX[ix] != strY[iy])
                    {
                        return strX[ix] - strY[iy];
                    }
                    ix++;
                    iy++;
                }
            }
            // Runs such as "07" and "7" compare equal. When one string ends, the one with fewer
            // characters left sorts first, so "COM1" comes before "COM1A" (0 − 1).
            return (strX.Length - ix) - (strY.Length - iy);
        }
    }
}
