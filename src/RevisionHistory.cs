/*
 * Builds the running version text from two static steps, downloads the latest version text from a
 * fixed web address, and decides whether the running version is current. GetCurrentVersion and
 * GetLatestVersion produce the two strings that CheckForUpdates compares; the static fields are
 * the only shared state.
 */
using CALLANOR;
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;

namespace CALLANOR
{
    public class RevisionHistory
    {
        public static string RevisionHeader    = "megerciser";
        public static string MajorStep         = "1";
        public static string MinorStep         = "31";
        public static string RevisionDate      = "5/22/2025";
        public static string RevisionWebSiteUrl= @"http://updates.example/InstallerDownload/PCT/mecerciser.txt";

        /// <summary>
        /// Joins the steps with a dot, giving "1.31"; CheckForUpdates parses this with new Version,
        /// so both steps must stay numeric.
        /// </summary>
        public static string GetCurrentVersion()
        {
            return MajorStep + "." + MinorStep;
        }

        public static string GetLatestVersion()
        {
            string sLatestRev;
            sLatestRev = string.Empty;
            try
            {
                HttpWebRequest     webReq;
                HttpWebResponse    webResp;
                Uri                HTTP_URL;

                HTTP_URL = new Uri(RevisionWebSiteUrl);
                webReq = (HttpWebRequest)WebRequest.Create(HTTP_URL);
                webReq.AutomaticDecompression = DecompressionMethods.GZip;
                // The timeout is two seconds in milliseconds; a slower reply throws and ends up as
                // the empty result.
                webReq.Timeout = 2000;
                using (webResp = (HttpWebResponse)webReq.GetResponse())
                using (Stream stream = webResp.GetResponseStream())
                using (System.IO.StreamReader sr = new System.IO.StreamReader(stream))
                {
                    sLatestRev = sr.ReadToEnd();
                }
            }
            catch (Exception)
            {
                // Any failure, including an error status from GetResponse, yields an empty string
                // rather than an exception.
                return "";
            }
            return sLatestRev;
        }

        public static bool CheckForUpdates(string currentVersion, string lastestVersion)
        {
            bool bUpToDate = false;
            // Compares the steps as numbers ("1.4" is older than "1.31"). A latest text that is
            // no version is compared as text: an empty one sorts before any non-empty current
            // one, so it counts as up to date.
            Version latest;
            int result = Version.TryParse(lastestVersion, out latest) ? new Version(currentVersion).CompareTo(latest) : string.Compare(currentVersion, lastestVersion);
            // Equal versions give zero, so 1.31 against 1.31 counts as up to date.
            if (result >= 0)
                bUpToDate = true;
            return bUpToDate;
        }
    }
}
