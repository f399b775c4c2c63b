/*
 * Holds every setting as public fields: settingData owns seven dataPortBattery entries and one
 * dataSampling, plus flat fields for folder, battery, memory and trigger options. Construct it
 * first so that defaults and the port array exist, then call readAllSettingData to overlay values
 * from a key=value UTF-8 text file next to the assembly. writeAllSettingData writes every
 * persisted field back to the same file, and DeleteSettingDataFile removes it. A key that is
 * missing or fails to parse leaves the field's current value in place. The last three fields are
 * runtime state and are never written.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Globalization;

namespace MelririxViewer
{
    /// <summary>
    /// ポート＆バッテリー設定 (ポート1本分)
    /// </summary>
    public class dataPortBattery
    {
        /// <summary>
        /// writeAllSettingData saves each field under the key PortN.&lt;name&gt;.
        /// readAllSettingData keeps these initial values whenever a key is absent or its value
        /// doesn't parse.
        /// </summary>
        public bool bUsePort = false;
        public string strPortNo = "";
        public string strPortLabel = "";
        public string strCsvFileName = "";
        public bool bOverWrite = true;
        public bool bSniff = false;
    }

    /// <summary>
    /// サンプリング設定
    /// </summary>
    public class dataSampling
    {
        /// <summary>
        /// These defaults equal DlgSampling's initial spin-box values. readAllSettingData does not
        /// clamp them, so values edited in the file reach that dialog unchanged.
        /// </summary>
        public int iSamplingTime = 10;      // サンプリング間隔(ms)
        public int iAverageCount = 1;       // 平均化回数
        public int iDrawInterval = 500;     // 描画間隔(ms)
        public int iStartTimeMargin = 3;    // 計測開始までの余裕(s)
    }

    /// <summary>
    /// 全設定情報 (実行ファイルと同じフォルダの MelririxViewer.ini に保存)
    /// </summary>
    public class settingData
    {
        /// <summary>
        /// The length is fixed at 7. The constructor and both file loops hard-code that count, with
        /// 1-based keys Port1 through Port7.
        /// </summary>
        public dataPortBattery[] m_arrPortBattDat = new dataPortBattery[7];
        public dataSampling m_Sampling = new dataSampling();

        public string m_strFolderName = "";
        public bool m_bWriteTimeFormat = false;
        /// <summary>
        /// The battery thresholds are kept as strings: they are written and read back verbatim and
        /// are not parsed as numbers here.
        /// </summary>
        public string m_strBatteryHigh = "3.9";
        public string m_strBatteryMid = "3.5";
        public string m_strBatteryLow = "3.25";
        public bool m_bBatteryCheck = true;
        public int m_iGsensorNo = -1;

        // メモリ
        public bool m_flgMemModeUse = false;
        public bool m_flgMemMode = false;
        public bool m_flgMemAndBtSend = false;
        public string m_strMemCmdPort = "";
        public string m_strMemCmdLabel = "";
        public string m_strMemCmdCsvFileName = "";
        public bool m_flgMemCmdOverWrite = true;
        public int m_iMemDataNo = 0;

        // トリガ
        public bool m_flgTrgMode = false;
        public string m_strTrgCmdSndPort = "";
        public string m_strTrgCmdRcvPort = "";
        public string m_strTrgCmdLabel = "";
        public string m_strTrgCmdCsvFileName = "";
        public bool m_flgTrgCmdOverWrite = true;
        public string m_strTrgBDaddress = "";
        public string m_strTrgX = "";
        public string m_strTrgY = "";
        public string m_strTrgZ = "";
        public string m_strTrgAD = "";
        /// <summary>
        /// The trigger time is stored as three separate ints, with no range check when read.
        /// </summary>
        public int m_iTrgTimeHH = 0;
        public int m_iTrgTimeMM = 0;
        public int m_iTrgTimeSS = 0;

        // 保存しない状態
        public bool m_flgRunning = false;
        /// <summary>
        /// m_flgRunning, m_iInitType and m_flgChangePort appear in neither read nor write, so every
        /// new settingData starts with these values. DlgSampling reads m_flgRunning to disable its
        /// OK button.
        /// </summary>
        public int m_iInitType = 0;
        public bool m_flgChangePort = false;

        /// <summary>
        /// Filling every slot means no entry is ever null, which the read and write loops rely on
        /// when they index without checks.
        /// </summary>
        public settingData()
        {
            for (int ii = 0; ii < 7; ii++)
            {
                m_arrPortBattDat[ii] = new dataPortBattery();
            }
        }

        /// <summary>
        /// 設定ファイルのパス
        /// </summary>
        public static string GetSettingFileName()
        {
            // Uses the directory of the assembly that defines settingData, so the file sits beside
            // it whatever the current directory is.
            string strDir = Path.GetDirectoryName(typeof(settingData).Assembly.Location);
            return Path.Combine(strDir, "MelririxViewer.ini");
        }

        /// <summary>
        /// 全設定情報を読み込む (ファイルがなければ初期値のまま)
        /// </summary>
        public void readAllSettingData()
        {
            // Without a file, every field keeps its current value, so a freshly built object stays
            // at its defaults.
            string strFile = GetSettingFileName();
            if (File.Exists(strFile) == false)
            {
                return;
            }
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Only the first '=' splits a line, so a value may contain '='. The key is trimmed but
            // the value is kept verbatim, including spaces, for string fields. If a key appears
            // twice, the later line wins.
            foreach (string strLine in File.ReadAllLines(strFile, Encoding.UTF8))
            {
                int iPos = strLine.IndexOf('=');
                // A line with no '=' (iPos −1) or an empty key (iPos 0) is skipped.
                if (iPos > 0)
                {
                    // For example, "Port1.PortNo=COM3" stores key "Port1.PortNo" with value
                    // "COM3".
                    dic[strLine.Substring(0, iPos).Trim()] = strLine.Substring(iPos + 1);
                }
            }

            for (int ii = 0; ii < 7; ii++)
            {
                dataPortBattery port = m_arrPortBattDat[ii];
                string strKey = "Port" + (ii + 1) + ".";
                // Each getter receives the field's current value as its fallback, so a partial
                // file changes only the keys it contains.
                port.bUsePort = GetBool(dic, strKey + "UsePort", port.bUsePort);
                port.strPortNo = GetStr(dic, strKey + "PortNo", port.strPortNo);
                port.strPortLabel = GetStr(dic, strKey + "Label", port.strPortLabel);
                port.strCsvFileName = GetStr(dic, strKey + "CsvFileName", port.strCsvFileName);
                port.bOverWrite = GetBool(dic, strKey + "OverWrite", port.bOverWrite);
                port.bSniff = GetBool(dic, strKey + "Sniff", port.bSniff);
            }
            // Sampling values are read without range limits.
            m_Sampling.iSamplingTime = GetInt(dic, "SamplingTime", m_Sampling.iSamplingTime);
            m_Sampling.iAverageCount = GetInt(dic, "AverageCount", m_Sampling.iAverageCount);
            m_Sampling.iDrawInterval = GetInt(dic, "DrawInterval", m_Sampling.iDrawInterval);
            m_Sampling.iStartTimeMargin = GetInt(dic, "StartTimeMargin", m_Sampling.iStartTimeMargin);

            m_strFolderName = GetStr(dic, "FolderName", m_strFolderName);
            m_bWriteTimeFormat = GetBool(dic, "WriteTimeFormat", m_bWriteTimeFormat);
            m_strBatteryHigh = GetStr(dic, "BatteryHigh", m_strBatteryHigh);
            m_strBatteryMid = GetStr(dic, "BatteryMid", m_strBatteryMid);
            m_strBatteryLow = GetStr(dic, "BatteryLow", m_strBatteryLow);
            m_bBatteryCheck = GetBool(dic, "BatteryCheck", m_bBatteryCheck);
            m_iGsensorNo = GetInt(dic, "GsensorNo", m_iGsensorNo);

            m_flgMemModeUse = GetBool(dic, "MemModeUse", m_flgMemModeUse);
            m_flgMemMode = GetBool(dic, "MemMode", m_flgMemMode);
            m_flgMemAndBtSend = GetBool(dic, "MemAndBtSend", m_flgMemAndBtSend);
            m_strMemCmdPort = GetStr(dic, "MemCmdPort", m_strMemCmdPort);
            m_strMemCmdLabel = GetStr(dic, "MemCmdLabel", m_strMemCmdLabel);
            m_strMemCmdCsvFileName = GetStr(dic, "MemCmdCsvFileName", m_strMemCmdCsvFileName);
            m_flgMemCmdOverWrite = GetBool(dic, "MemCmdOverWrite", m_flgMemCmdOverWrite);
            m_iMemDataNo = GetInt(dic, "MemDataNo", m_iMemDataNo);

            m_flgTrgMode = GetBool(dic, "TrgMode", m_flgTrgMode);
            m_strTrgCmdSndPort = GetStr(dic, "TrgCmdSndPort", m_strTrgCmdSndPort);
            m_strTrgCmdRcvPort = GetStr(dic, "TrgCmdRcvPort", m_strTrgCmdRcvPort);
            m_strTrgCmdLabel = GetStr(dic, "TrgCmdLabel", m_strTrgCmdLabel);
            m_strTrgCmdCsvFileName = GetStr(dic, "TrgCmdCsvFileName", m_strTrgCmdCsvFileName);
            m_flgTrgCmdOverWrite = GetBool(dic, "TrgCmdOverWrite", m_flgTrgCmdOverWrite);
            m_strTrgBDaddress = GetStr(dic, "TrgBDaddress", m_strTrgBDaddress);
            m_strTrgX = GetStr(dic, "TrgX", m_strTrgX);
            m_strTrgY = GetStr(dic, "TrgY", m_strTrgY);
            m_strTrgZ = GetStr(dic, "TrgZ", m_strTrgZ);
            m_strTrgAD = GetStr(dic, "TrgAD", m_strTrgAD);
            m_iTrgTimeHH = GetInt(dic, "TrgTimeHH", m_iTrgTimeHH);
            m_iTrgTimeMM = GetInt(dic, "TrgTimeMM", m_iTrgTimeMM);
            m_iTrgTimeSS = GetInt(dic, "TrgTimeSS", m_iTrgTimeSS);
        }

        /// <summary>
        /// 全設定情報を書き込む
        /// </summary>
        public void writeAllSettingData()
        {
            List<string> lst = new List<string>();
            for (int ii = 0; ii < 7; ii++)
            {
                dataPortBattery port = m_arrPortBattDat[ii];
                string strKey = "Port" + (ii + 1) + ".";
                // A bool concatenates as "True" or "False", which bool.TryParse accepts on reading
                // because it ignores case.
                lst.Add(strKey + "UsePort=" + port.bUsePort);
                lst.Add(strKey + "PortNo=" + port.strPortNo);
                lst.Add(strKey + "Label=" + port.strPortLabel);
                lst.Add(strKey + "CsvFileName=" + port.strCsvFileName);
                lst.Add(strKey + "OverWrite=" + port.bOverWrite);
                lst.Add(strKey + "Sniff=" + port.bSniff);
            }
            lst.Add("SamplingTime=" + m_Sampling.iSamplingTime);
            lst.Add("AverageCount=" + m_Sampling.iAverageCount);
            lst.Add("DrawInterval=" + m_Sampling.iDrawInterval);
            lst.Add("StartTimeMargin=" + m_Sampling.iStartTimeMargin);

            lst.Add("FolderName=" + m_strFolderName);
            lst.Add("WriteTimeFormat=" + m_bWriteTimeFormat);
            lst.Add("BatteryHigh=" + m_strBatteryHigh);
            lst.Add("BatteryMid=" + m_strBatteryMid);
            lst.Add("BatteryLow=" + m_strBatteryLow);
            lst.Add("BatteryCheck=" + m_bBatteryCheck);
            lst.Add("GsensorNo=" + m_iGsensorNo);

            lst.Add("MemModeUse=" + m_flgMemModeUse);
            lst.Add("MemMode=" + m_flgMemMode);
            lst.Add("MemAndBtSend=" + m_flgMemAndBtSend);
            lst.Add("MemCmdPort=" + m_strMemCmdPort);
            lst.Add("MemCmdLabel=" + m_strMemCmdLabel);
            lst.Add("MemCmdCsvFileName=" + m_strMemCmdCsvFileName);
            lst.Add("MemCmdOverWrite=" + m_flgMemCmdOverWrite);
            lst.Add("MemDataNo=" + m_iMemDataNo);

            lst.Add("TrgMode=" + m_flgTrgMode);
            lst.Add("TrgCmdSndPort=" + m_strTrgCmdSndPort);
            lst.Add("TrgCmdRcvPort=" + m_strTrgCmdRcvPort);
            lst.Add("TrgCmdLabel=" + m_strTrgCmdLabel);
            lst.Add("TrgCmdCsvFileName=" + m_strTrgCmdCsvFileName);
            lst.Add("TrgCmdOverWrite=" + m_flgTrgCmdOverWrite);
            lst.Add("TrgBDaddress=" + m_strTrgBDaddress);
            lst.Add("TrgX=" + m_strTrgX);
            lst.Add("TrgY=" + m_strTrgY);
            lst.Add("TrgZ=" + m_strTrgZ);
            lst.Add("TrgAD=" + m_strTrgAD);
            lst.Add("TrgTimeHH=" + m_iTrgTimeHH);
            lst.Add("TrgTimeMM=" + m_iTrgTimeMM);
            lst.Add("TrgTimeSS=" + m_iTrgTimeSS);

            try
            {
                // The whole file is rewritten. UTF8Encoding(false) writes no byte-order mark, and
                // reading with Encoding.UTF8 copes with or without one.
                File.WriteAllLines(GetSettingFileName(), lst.ToArray(), new UTF8Encoding(false));
            }
            catch (Exception ee)
            {
                // A write failure, such as a read-only folder, is only logged to debug output, and
                // the caller gets no signal.
                System.Diagnostics.Debug.WriteLine("writeAllSettingData : " + ee.Message);
            }
        }

        /// <summary>
        /// 設定ファイルを削除する (false : 削除失敗)
        /// </summary>
        public bool DeleteSettingDataFile()
        {
            try
            {
                // File.Delete does not throw when the file is already absent, so that case returns
                // true. Errors such as access denied return false.
                File.Delete(GetSettingFileName());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string GetStr(Dictionary<string, string> dic, string strKey, string strDef)
        {
            string strVal;
            // A line like "Key=" yields an empty string, not the default.
            return dic.TryGetValue(strKey, out strVal) ? strVal : strDef;
        }

        private static bool GetBool(Dictionary<string, string> dic, string strKey, bool bDef)
        {
            bool bVal;
            // A missing key becomes "", which fails to parse and so returns bDef. "1" or "yes"
            // also fall back to bDef.
            return bool.TryParse(GetStr(dic, strKey, ""), out bVal) ? bVal : bDef;
        }

        private static int GetInt(Dictionary<string, string> dic, string strKey, int iDef)
        {
            int iVal;
            // Parsing uses the invariant culture with NumberStyles.Integer, so surrounding spaces
            // are allowed. Text such as "abc" or an overflowing "99999999999" returns iDef.
            return int.TryParse(GetStr(dic, strKey, ""), NumberStyles.Integer, CultureInfo.InvariantCulture, out iVal) ? iVal : iDef;
        }
    }
}
