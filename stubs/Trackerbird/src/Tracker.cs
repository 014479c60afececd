// Stand-in for the Trackerbird usage-analytics SDK (namespace Trackerbird.Tracker), which no
// registry serves and whose service can't be reached. It sends nothing over the network: it keeps
// what it is given in the folder given to SetFilePath (tbconfig.xml, tblog.log), so a run can be
// checked. Only the members TB's Program calls are here.
using System;
using System.IO;
using System.Xml.Linq;

namespace Trackerbird.Tracker
{
    /// <summary>
    /// State of the tracker after TBApp.Start.
    /// </summary>
    public enum StartStatusEnum
    {
        STATUS_STARTING,
        STATUS_STARTED
    }

    /// <summary>
    /// Where the tracker keeps its files, and what they hold.
    /// </summary>
    public static class TBConfig
    {
        internal static string m_FilePath = "";

        /// <summary>
        /// Sets the folder of tbconfig.xml and tblog.log.
        /// </summary>
        public static void SetFilePath(string path)
        {
            m_FilePath = path;
        }

        /// <summary>
        /// Writes tbconfig.xml with the server URL, product id, version, build and multi-session flag.
        /// </summary>
        public static void CreateConfig(string url, string productId, string version, string build, bool multiSessionEnabled)
        {
            new XElement("tbconfig",
                new XElement("url", url),
                new XElement("productId", productId),
                new XElement("version", version),
                new XElement("build", build),
                new XElement("multiSessionEnabled", multiSessionEnabled)).Save(m_FilePath + "tbconfig.xml");
        }

        /// <summary>
        /// Adds the proxy address and user name to tbconfig.xml; the password is not kept.
        /// </summary>
        public static void SetProxy(string address, string username, string password)
        {
            XElement config = XElement.Load(m_FilePath + "tbconfig.xml");
            config.Add(new XElement("proxy", new XElement("address", address), new XElement("username", username)));
            config.Save(m_FilePath + "tbconfig.xml");
        }
    }

    /// <summary>
    /// Starts and stops the tracker; each appends a line to tblog.log.
    /// </summary>
    public static class TBApp
    {
        private static int m_StatusCalls;

        /// <summary>
        /// Starts the tracker: the first StartStatus call after it answers STATUS_STARTING.
        /// </summary>
        public static void Start(bool startSession, bool sync)
        {
            m_StatusCalls = 0;
            File.AppendAllText(TBConfig.m_FilePath + "tblog.log", "Start" + Environment.NewLine);
        }

        /// <summary>
        /// STATUS_STARTING on the first call after Start, STATUS_STARTED after that.
        /// </summary>
        public static StartStatusEnum StartStatus()
        {
            return m_StatusCalls++ == 0 ? StartStatusEnum.STATUS_STARTING : StartStatusEnum.STATUS_STARTED;
        }

        /// <summary>
        /// Stops the tracker.
        /// </summary>
        public static void Stop(bool sync)
        {
            File.AppendAllText(TBConfig.m_FilePath + "tblog.log", "Stop" + Environment.NewLine);
        }
    }
}
