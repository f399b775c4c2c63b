/*
 * Runs the Python sensor stub as a child process for tests, handing it one /dev/ttyUSB name per
 * sensor and an optional record argument. The constructor blocks until the stub prints "ready",
 * collecting each earlier output line as a port name and an address. RepoRoot locates the stub by
 * walking up from the test binaries. Dispose stops the stub with a signal so it can clean up.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace MelririxViewer.Tests
{
    /// <summary>
    /// Starts stubs/sensors.py on its own port names and stops it again.
    /// </summary>
    public sealed class SensorStandIn : IDisposable
    {
        private readonly Process m_process;
        public readonly List<string> Ports = new List<string>();
        public readonly List<string> Addresses = new List<string>();

        /// <summary>
        /// With iFirstNo 7 and iCount 2 the stub is given /dev/ttyUSB7 and /dev/ttyUSB8.
        /// </summary>
        public SensorStandIn(int iFirstNo, int iCount, string strRecord = null)
        {
            string strArgs = "\"" + Path.Combine(RepoRoot(), "stubs", "sensors.py") + "\"";
            if (strRecord != null)
            {
                strArgs += " --record " + strRecord;
            }
            for (int ii = 0; ii < iCount; ii++)
            {
                strArgs += " /dev/ttyUSB" + (iFirstNo + ii);
            }
            ProcessStartInfo psi = new ProcessStartInfo("python3", strArgs);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            m_process = Process.Start(psi);
            string strLine;
            // Each line before "ready" must hold a port and an address separated by a space; end
            // of output before "ready" means the stub exited early.
            while ((strLine = m_process.StandardOutput.ReadLine()) != "ready")
            {
                if (strLine == null)
                {
                    throw new InvalidOperationException("sensor stand-in did not start");
                }
                string[] words = strLine.Split(' ');
                Ports.Add(words[0]);
                Addresses.Add(words[1]);
            }
        }

        public static string RepoRoot()
        {
            string strDir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(strDir, "stubs", "sensors.py")))
            {
                // BaseDirectory ends with a separator, so trimming it first makes GetDirectoryName
                // step up one real directory.
                strDir = Path.GetDirectoryName(strDir.TrimEnd('/'));
            }
            return strDir;
        }

        public void Dispose()
        {
            if (!m_process.HasExited)
            {
                // SIGTERM lets the stand-in remove its links
                Process.Start("kill", m_process.Id.ToString()).WaitForExit();
                // Waits at most five seconds for the stub to exit after the signal.
                m_process.WaitForExit(5000);
            }
        }
    }
}
