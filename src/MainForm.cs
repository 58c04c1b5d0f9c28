using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CALLANOR.Controls;
using CALLANOR.Model;
using CALLANOR.UiCtrl;
using CALLANOR.Utils;
using CALLANOR.View;

namespace CALLANOR
{
    /// <summary>
    /// The borderless 800x480 touch-screen window: it holds the settings, the model, the link
    /// objects and the settings view with the on-screen keyboard and the message banner.
    /// </summary>
    public class MainForm : Form
    {
        public static MainForm main = null;

        public SettingsData settings = new SettingsData();
        public StatisticsData statisticsData = new StatisticsData();
        public WorkingVariableStructure liveVariables = new WorkingVariableStructure();
        public RecipeVariableStructures RecipeVaribles = new RecipeVariableStructures();
        public RecipeVariableStructures AmplifierRecipeVaribles = new RecipeVariableStructures();
        public FrequencyVariableStructure FreqVariables = new FrequencyVariableStructure();
        public int WaitRespondCountDown = 0;

        public SecsSerialComObject secsSerialCom = new SecsSerialComObject();
        public SimpleSerialComObject simpleSerialCom = new SimpleSerialComObject();
        public Secs4Loger hsmsTracer = new Secs4Loger();
        public HsmsSecsObject hsmsSecs;
        public OPCObject opc = new OPCObject();

        public HKeyboardPanel panelKeyboard = new HKeyboardPanel();
        public HMsgBox msgBox = new HMsgBox();
        public SettingsView settingsView;

        public MainForm()
        {
            main = this;
            string defaultFile = DefaultSettingsFile;
            if (File.Exists(defaultFile))
            {
                try { settings = SettingsData.Load(defaultFile); }
                catch (Exception) { }
            }
            statisticsData.ProgramStartTime = DateTime.Now;
            hsmsSecs = new HsmsSecsObject(hsmsTracer);

            Text = "CALLANOR";
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            Location = new Point(0, 0);
            ClientSize = new Size(800, 480);
            BackColor = Color.FromArgb(0, 22, 34);

            settingsView = new SettingsView();
            settingsView.Location = new Point(0, 0);
            panelKeyboard.Location = new Point(0, 230);
            msgBox.Visible = false;
            msgBox.Location = new Point(100, 200);
            msgBox.Width = 600;
            Controls.Add(panelKeyboard);
            Controls.Add(msgBox);
            Controls.Add(settingsView);
            Application.AddMessageFilter(new MouseClickMessageFilter());
        }

        public static string DefaultSettingsFile
        {
            get { return Global.GetDocumentFolder() + "/" + SettingsData.DefaultFileName; }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            settingsView.StartLinks();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            settingsView.CloseLinks();
            base.OnFormClosing(e);
        }

        public void ShowMessage(MESSAGETYPE type, string message)
        {
            msgBox.Show(type, message);
            msgBox.BringToFront();
        }

        public void AddSentMessageToUserViewLog()
        {
            settingsView.AddSentMessageToUserViewLog();
        }
    }
}
