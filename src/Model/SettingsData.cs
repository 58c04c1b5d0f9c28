using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Soap;

namespace CALLANOR.Model
{
    /// <summary>
    /// What the settings view edits; kept in a SOAP file (the default one lies in the document
    /// folder).
    /// </summary>
    [Serializable]
    public class SettingsData
    {
        public const string DefaultFileName = "settings.xml";

        public int DeviceID = 0;
        public int FullPowerWatts = 1000;
        public int Secs1Timer1_ReLoadValue = 3;
        public int Secs1Timer2_ReLoadValue = 5;
        public int SecsRetrys_ReloadValue = 3;

        public string Rss01PortName = "";
        public int Rss01BaudRate = 9600;
        public bool Rss01AutoRun = false;
        public bool Rss01InLog = true;
        public bool Rss01OutLog = true;

        public string Rss02PortName = "";
        public int Rss02BaudRate = 9600;
        public bool Rss02AutoRun = false;
        public bool Rss02InLog = true;
        public bool Rss02OutLog = true;

        public string HsmsAdapterName = "";
        public int HsmsPort = 5000;
        public bool HsmsAutoConnect = false;
        public bool HsmsInLog = true;
        public bool HsmsOutLog = true;

        public int Mode = 0;
        // Names of the SECS messages that reach the log, comma separated.
        public string MessageFilter = "S1F1 W,S1F5 W,S2F19 W,S2F21 W,S7F1 W,S7F3 W,S7F5 W,S1F2,S1F6,S2F20,S2F22,S7F2,S7F4,S7F6,S9F*";

        public string OpcUserName = "";
        public string OpcPassword = "";
        public int OpcPort = 4840;

        public void Save(string path)
        {
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                new SoapFormatter().Serialize(stream, this);
            }
        }

        public static SettingsData Load(string path)
        {
            using (FileStream stream = new FileStream(path, FileMode.Open))
            {
                return (SettingsData)new SoapFormatter().Deserialize(stream);
            }
        }
    }
}
