/*
 * Runs as a command-line helper whose first argument picks one of two modes. Both modes first
 * ensure the data folder exists. With "-send", it clears old tracker files, writes a new tracker
 * config, applies any proxy settings from setting.ini, then starts the tracker, waits for it to
 * report started and stops it. With "-setting", it opens the settings window. With no argument, it
 * exits.
 */
using System;
using System.Windows.Forms;
using Trackerbird.Tracker;
using System.IO;
using System.Threading;

namespace TB
{
    static class Program
    {
        /// <summary>
        /// Ends in a backslash so the file paths below can be built by plain concatenation.
        /// </summary>
        public static string m_TBFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TB\\";//path of TB
        public static string m_tblog = m_TBFolder+"tblog.log";
        public static string m_tbinfo = m_TBFolder + "tbinfo.xml";
        public static string m_tbconfig = m_TBFolder + "tbconfig.xml";

        public static string m_SettingFile = m_TBFolder + "setting.ini";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (!Directory.Exists(m_TBFolder))
            {
                Directory.CreateDirectory(m_TBFolder);
            }

            // With no argument, the program exits after creating the folder.
            if (args.Length == 0)
            {
                return;
            }

            if (string.Compare("-send", args[0], true) == 0)
            {
                // Clears any files from a previous run before the config is written again;
                // File.Delete does not throw when a file is missing.
                File.Delete(m_tblog);
                File.Delete(m_tbinfo);
                File.Delete(m_tbconfig);

                TBConfig.SetFilePath(m_TBFolder);
                TBConfig.CreateConfig("http://YOUR-ACCOUNT-ID.tbnet1.com", "YOUR_PRODUCT_ID", "1.0.0", "001", false);

                string proxy = VALNODEX.CPublic.ReadIni("info", "proxy", "", m_SettingFile);
                string username = VALNODEX.CPublic.ReadIni("info", "username", "", m_SettingFile);
                string password = VALNODEX.CPublic.ReadIni("info", "password", "", m_SettingFile);

                // The proxy is set when at least one of the three values is non-empty; a missing
                // key reads as "".
                if (!string.IsNullOrEmpty(proxy) || !string.IsNullOrEmpty(username) || !string.IsNullOrEmpty(password))
                {
                    TBConfig.SetProxy(proxy, username, password);
                }

                TBApp.Start(true, true);

                StartStatusEnum status = TBApp.StartStatus();
                if (status == StartStatusEnum.STATUS_STARTING)
                {
                    // Polls every 500 ms for at most 60 checks, about 30 seconds, until the status
                    // is STATUS_STARTED or the checks run out.
                    int time = 0;
                    while (status == StartStatusEnum.STATUS_STARTING)
                    {
                        time += 1;
                        Thread.Sleep(500);
                        status = TBApp.StartStatus();
                        if (status == StartStatusEnum.STATUS_STARTED || time == 60)
                        {
                            break;
                        }
                    }
                }

                // Runs whether startup finished or timed out.
                TBApp.Stop(true);
                return;
            }

            // This comparison ignores case; any other argument exits without doing anything.
            if (string.Compare("-setting", args[0], true) == 0)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1());
            }
        }
    }
}
