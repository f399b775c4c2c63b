using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MelririxViewer.Tests
{
    /// <summary>
    /// Reaches the forms' private handlers and controls, and answers a modal dialog
    /// from inside its own message loop, as a user would.
    /// </summary>
    public static class Ui
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object obj, string strName)
        {
            return (T)obj.GetType().GetField(strName, All).GetValue(obj);
        }

        public static void Set(object obj, string strName, object value)
        {
            obj.GetType().GetField(strName, All).SetValue(obj, value);
        }

        public static void Call(object obj, string strName, params object[] args)
        {
            obj.GetType().GetMethod(strName, All).Invoke(obj, args);
        }

        public static void Click(object form, string strHandler)
        {
            Call(form, strHandler, form, EventArgs.Empty);
        }

        /// <summary>Runs show(), which opens a modal T, and answers it with answer().</summary>
        public static void Answer<T>(Action show, Action<T> answer) where T : Form
        {
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    T dlg = form as T;
                    if (dlg != null && dlg.Visible)
                    {
                        timer.Stop();
                        answer(dlg);
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                show();
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>Writes the settings file beside the program, as a dialog would leave it.</summary>
        public static settingData Settings(params string[] ports)
        {
            settingData data = new settingData();
            for (int ii = 0; ii < ports.Length; ii++)
            {
                data.m_arrPortBattDat[ii].bUsePort = true;
                data.m_arrPortBattDat[ii].strPortNo = ports[ii];
                data.m_arrPortBattDat[ii].strPortLabel = "Sensor" + (ii + 1);
            }
            data.m_Sampling.iStartTimeMargin = 1;
            data.writeAllSettingData();
            return data;
        }

        /// <summary>設定 > ポート＆バッテリー設定..., accepted as it opens.</summary>
        public static void AcceptPortDialog(Form1 form)
        {
            Answer<DlgPortAndBattery>(() => Click(form, "portBatteryToolStripMenuItem_Click"),
                                      dlg => Get<Button>(dlg, "button_OK").PerformClick());
        }
    }
}
