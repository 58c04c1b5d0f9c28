/*
 * Drives an amplifier over the Simple serial line from the settings view. Button clicks become
 * short commands ended by CR, and each reply line is sorted by its field count and first field
 * into live data, the amplifier's recipe or its eight frequencies. Live data is also pushed to the
 * OPC working variable. The HOST recipe in Main.RecipeVaribles can be edited three ways: through
 * text boxes, through OPC writes, or by loading a SOAP recipe file. UpdateVariables copies the
 * shared model objects into the Variables tab, whose five sub-panels slide sideways by a fixed
 * step.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Soap;
using System.Text;
using System.Windows.Forms;
using CALLANOR.Controls;
using CALLANOR.Model;
using CALLANOR.UiCtrl;
using CALLANOR.Utils;

namespace CALLANOR.View
{
    /// <summary>
    /// The Simple serial line's functions, the Variables tab, recipe files and the OPC server.
    /// </summary>
    public partial class SettingsView
    {
        /// <summary>
        /// Horizontal pixels that every Variables sub-panel moves per back or forward click.
        /// </summary>
        private const int VariablePanelStep = 260;

        #region Simple functions

        private void SimpleSerialSendFunction_Click(object sender, EventArgs e)
        {
            // The clicked control's Tag string picks the command; a parsed value outside 0–9
            // matches no case, so nothing is sent.
            switch (Global.ParseInt(((System.Windows.Forms.Control)sender).Tag as string))
            {
                // PING calls recievedPingReply on the serial object instead of SendSimpleCommand,
                // so only the sent statistics are updated here, with the text "PING".
                case 0: Main.simpleSerialCom.recievedPingReply(); CountSimpleSent("PING"); break;
                case 1: SendSimpleCommand("L1"); break;
                case 2: SendSimpleCommand("L0"); break;
                case 3: SendSimpleCommand("Q0"); break;
                case 4: SendSimpleCommand("D0"); break;
                // Same output as btnUpload: for a recipe of 120, 50, 40, 30 and 60 the line
                // written is "U,120,50,40,30,60" plus CR.
                case 5: SendSimpleCommand("U," + RecipeText()); break;
                case 6: SendSimpleCommand("O1"); break;
                case 7: SendSimpleCommand("o1"); break;
                case 8: SendSimpleCommand("S1"); break;
                case 9: SendSimpleCommand("I0"); break;
            }
        }

        /// <summary>The HOST recipe as the amplifier takes it: time, power %, temperature, min, max.</summary>
        private string RecipeText()
        {
            RecipeVariableStructures recipe = Main.RecipeVaribles;
            // The field order matters because ProcessSimpleMessage reads an amplifier "D," reply
            // in the same order.
            return string.Join(",", recipe.ProcessTime, recipe.DesiredPowerPercent, recipe.DesiredTemperature,
                recipe.MinimumProcessTemperature, recipe.MaximumProcessTemperature);
        }

        /// <summary>Sends one Simple command ended by CR.</summary>
        private void SendSimpleCommand(string command)
        {
            // CR is appended only for the write, so the log and statistics hold the bare command.
            // A failed write logs an error and leaves the statistics unchanged.
            if (Main.simpleSerialCom.Write(command + "\r"))
            {
                AddLog(LOGTYPE.INFO, LOGSESSION.SIMPLE, DIRECTION.GOOUT, command);
                CountSimpleSent(command);
            }
            else
                AddLog(LOGTYPE.ERROR, LOGSESSION.SIMPLE, DIRECTION.NONE, "Can't send data thru Simple Serial COM.");
        }

        /// <summary>
        /// Shared by real sends and the PING case; it overwrites the last-sent time and text and
        /// adds one to the count.
        /// </summary>
        private void CountSimpleSent(string command)
        {
            Main.statisticsData.SimpleSentMessageNum++;
            Main.statisticsData.LastSimpleSentMessageTime = DateTime.Now;
            Main.statisticsData.LastSimpleSentMessage = command;
        }

        /// <summary>
        /// A reply line: 11 numbers are live data, "D,..." the amplifier's recipe, "F,..." its
        /// eight frequencies; any other line is logged.
        /// </summary>
        public void ProcessSimpleMessage(byte[] data, int size)
        {
            // An empty read returns before any statistics change. A line of only whitespace still
            // counts, trims to "" and is logged as "(empty line)".
            if (size == 0) return;
            // Only the first size bytes are decoded, and Trim drops the line ending, so a trailing
            // CR does not break the last field's number test.
            string line = Encoding.ASCII.GetString(data, 0, size).Trim();
            string[] values = line.Split(',');
            Main.statisticsData.SimpleReceivedMessageNum++;
            Main.statisticsData.LastSimpleReceivedMessageTime = DateTime.Now;
            Main.statisticsData.LastSimpleReceivedMessage = line;
            // Eleven fields that all parse as integers are taken as live data. Prefixed replies
            // start with a letter, so they can never match this branch.
            if (values.Length == 11 && values.All(IsNumber))
            {
                // Set must come before UpdateWorkingVariableData so OPC publishes the values just
                // parsed.
                Main.liveVariables.Parse(values);
                Main.opc.WorkingVariable.Set(Main.liveVariables);
                Main.opc.UpdateWorkingVariableData();
            }
            else if (values.Length == 6 && values[0] == "D" && values.Skip(1).All(IsNumber))
            {
                // For example, "D,120,50,40,30,60" stores time 120, power 50%, temperature 40,
                // minimum 30 and maximum 60 in the amplifier recipe, not the HOST one.
                RecipeVariableStructures recipe = Main.AmplifierRecipeVaribles;
                recipe.ProcessTime = Global.ParseInt(values[1]);
                recipe.DesiredPowerPercent = Global.ParseInt(values[2]);
                recipe.DesiredTemperature = Global.ParseInt(values[3]);
                recipe.MinimumProcessTemperature = Global.ParseInt(values[4]);
                recipe.MaximumProcessTemperature = Global.ParseInt(values[5]);
            }
            else if (values.Length == 9 && values[0] == "F" && values.Skip(1).All(IsNumber))
            {
                FrequencyVariableStructure freq = Main.FreqVariables;
                // Skip(1) drops the "F" field, so f[0]..f[7] land in Frequency01..Frequency08 in
                // order.
                int[] f = values.Skip(1).Select(Global.ParseInt).ToArray();
                freq.Frequency01 = f[0]; freq.Frequency02 = f[1]; freq.Frequency03 = f[2]; freq.Frequency04 = f[3];
                freq.Frequency05 = f[4]; freq.Frequency06 = f[5]; freq.Frequency07 = f[6]; freq.Frequency08 = f[7];
            }
            else
                AddLog(LOGTYPE.CONTENT, LOGSESSION.SIMPLE, DIRECTION.COMEIN, line.Length == 0 ? "(empty line)" : line);
        }

        private static bool IsNumber(string text)
        {
            int value;
            // Trim accepts padded fields such as " 42". Decimals and values beyond the Int32 range
            // fail, which sends the whole line to the log.
            return int.TryParse(text.Trim(), out value);
        }

        #endregion

        #region Variables tab

        /// <summary>
        /// Writing these Text properties fires TextChanged. The etDownload* boxes are wired to
        /// etRecipeData_TextChanged, but that handler returns early for them because they are not
        /// in its sender list.
        /// </summary>
        private void UpdateVariables()
        {
            WorkingVariableStructure live = Main.liveVariables;
            etVarAmpUnit.Text = live.AmpUnit.ToString();
            etVarChannelNumber.Text = live.ChannelNumber.ToString();
            etVarFrequency1.Text = live.Frequency1.ToString();
            etVarTC6.Text = live.TC6.ToString();
            etVarFrequency2.Text = live.Frequency2.ToString();
            etVarPower1.Text = live.Power1.ToString();
            etVarPower2.Text = live.Power2.ToString();
            etVarBathTemp.Text = live.BathTemperature.ToString();
            etVarTC1.Text = live.TC1.ToString();
            etVarTC2.Text = live.TC2.ToString();
            etVarStatus.Text = live.Status.ToString();
            FrequencyVariableStructure freq = Main.FreqVariables;
            etFrequency1.Text = freq.Frequency01.ToString();
            etFrequency2.Text = freq.Frequency02.ToString();
            etFrequency3.Text = freq.Frequency03.ToString();
            etFrequency4.Text = freq.Frequency04.ToString();
            etFrequency5.Text = freq.Frequency05.ToString();
            etFrequency6.Text = freq.Frequency06.ToString();
            etFrequency7.Text = freq.Frequency07.ToString();
            etFrequency8.Text = freq.Frequency08.ToString();
            RecipeVariableStructures amp = Main.AmplifierRecipeVaribles;
            etDownloadProcessTime.Text = amp.ProcessTime.ToString();
            etDownloadPowerPercent.Text = amp.DesiredPowerPercent.ToString();
            etDownloadTemp.Text = amp.DesiredTemperature.ToString();
            etDownloadMinTemp.Text = amp.MinimumProcessTemperature.ToString();
            etDownloadMaxTemp.Text = amp.MaximumProcessTemperature.ToString();
            // ShowRecipe sets the HOST recipe boxes, whose TextChanged handler writes the values
            // back into the same recipe and recomputes DesiredPowerWatts.
            ShowRecipe();
        }

        /// <summary>Shows the HOST recipe and the 100% power watts.</summary>
        private void ShowRecipe()
        {
            RecipeVariableStructures recipe = Main.RecipeVaribles;
            etProcessTime.Text = recipe.ProcessTime.ToString();
            etDesiredPowerPercent.Text = recipe.DesiredPowerPercent.ToString();
            etDesiredTemp.Text = recipe.DesiredTemperature.ToString();
            etMinTemp.Text = recipe.MinimumProcessTemperature.ToString();
            etMaxTemp.Text = recipe.MaximumProcessTemperature.ToString();
            etFullPowerWatts.Text = Settings.FullPowerWatts.ToString();
        }

        private void etRecipeData_TextChanged(object sender, EventArgs e)
        {
            RecipeVariableStructures recipe = Main.RecipeVaribles;
            // One handler serves every recipe box. The sender's text is parsed first, and the
            // sender's identity then decides which field receives it.
            int value = Global.ParseInt(((System.Windows.Forms.Control)sender).Text);
            if (sender == etProcessTime) recipe.ProcessTime = value;
            else if (sender == etDesiredPowerPercent) recipe.DesiredPowerPercent = value;
            else if (sender == etDesiredTemp) recipe.DesiredTemperature = value;
            else if (sender == etMinTemp) recipe.MinimumProcessTemperature = value;
            else if (sender == etMaxTemp) recipe.MaximumProcessTemperature = value;
            else if (sender == etFullPowerWatts) Settings.FullPowerWatts = value;
            else return;
            // Reached only for the six listed senders. Integer division truncates: 50% of 1500 W
            // gives 750, and 1% of 50 W gives 0.
            recipe.DesiredPowerWatts = recipe.DesiredPowerPercent * Settings.FullPowerWatts / 100;
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Sends the current HOST recipe, the same as the button with Tag 5.
            SendSimpleCommand("U," + RecipeText());
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Requests the amplifier's recipe, the same as Tag 4.
            SendSimpleCommand("D0");
        }

        private void btnRecipeSaveToFile_Click(object sender, EventArgs e)
        {
            string path = AskFileName(new SaveFileDialog(), "Recipe (*.rcp)|*.rcp");
            // A null path from AskFileName ends the click without touching any file.
            if (path == null) return;
            ReportFileAction("Recipe saved", "Recipe not saved", path, () =>
            {
                // FileMode.Create truncates an existing file, and SoapFormatter writes the whole
                // RecipeVaribles object graph.
                using (FileStream stream = new FileStream(path, FileMode.Create))
                    new SoapFormatter().Serialize(stream, Main.RecipeVaribles);
            });
        }

        private void btnRecipeLoadFromFile_Click(object sender, EventArgs e)
        {
            string path = AskFileName(new OpenFileDialog(), "Recipe (*.rcp)|*.rcp");
            if (path == null) return;
            ReportFileAction("Recipe loaded", "Recipe not loaded", path, () =>
            {
                // FileMode.Open needs an existing file. The deserialized object replaces the
                // Main.RecipeVaribles reference instead of filling the old one.
                using (FileStream stream = new FileStream(path, FileMode.Open))
                    Main.RecipeVaribles = (RecipeVariableStructures)new SoapFormatter().Deserialize(stream);
                // ShowRecipe must follow the swap so the boxes show the loaded object and not the
                // previous one.
                ShowRecipe();
            });
        }

        private HPanel[] VariableSubPanels
        {
            // A new array is built on each access. Every panel shifts by the same amount, so their
            // relative layout is kept.
            get { return new HPanel[] { panelLiveData, panelFrequency, panelDesiredVars, panelSecsParams, panelErrorLog }; }
        }

        private void btnGoforwardVariable_Click(object sender, EventArgs e)
        {
            // Forward stops once panelErrorLog's right edge fits inside panelVariables. For
            // example, Left 1046 plus width 262 gives 1308, and each click subtracts 260.
            if (panelErrorLog.Right <= panelVariables.Width) return;
            foreach (HPanel panel in VariableSubPanels) panel.Left -= VariablePanelStep;
        }

        private void btnGobackVariable_Click(object sender, EventArgs e)
        {
            // Back stops once panelLiveData's left edge has returned to 7 or more, which undoes
            // earlier forward steps.
            if (panelLiveData.Left >= 7) return;
            foreach (HPanel panel in VariableSubPanels) panel.Left += VariablePanelStep;
        }

        #endregion

        #region OPC

        private void StartOpc()
        {
            OPCObject opc = Main.opc;
            // If InitOPC fails, a warning is logged and Start is never called.
            if (!opc.InitOPC())
            {
                AddLog(LOGTYPE.WARNING, LOGSESSION.OPC, DIRECTION.NONE, "OPC library not found: the OPC server is off.");
                return;
            }
            // The user name, password and port all come from Settings, and the port is echoed in
            // both outcome messages.
            if (opc.Start(Settings.OpcUserName, Settings.OpcPassword, Settings.OpcPort))
                AddLog(LOGTYPE.INFO, LOGSESSION.OPC, DIRECTION.NONE, "OPC server started on port " + Settings.OpcPort + ".");
            else
                AddLog(LOGTYPE.ERROR, LOGSESSION.OPC, DIRECTION.NONE, "OPC server can't start on port " + Settings.OpcPort + ".");
        }

        /// <summary>A client wrote a node: a Recipe or Frequency value goes into the model.</summary>
        private void OpcValueChanged(Open62541NodeItem item)
        {
            // DataValue is parsed before the switch, but an unlisted DisplayName returns at
            // default with no model change and no log.
            int value = Global.ParseInt(item.DataValue);
            RecipeVariableStructures recipe = Main.RecipeVaribles;
            FrequencyVariableStructure freq = Main.FreqVariables;
            switch (item.DisplayName)
            {
                case "ProcessTime": recipe.ProcessTime = value; break;
                // Here the watts value is stored as sent. Unlike etRecipeData_TextChanged, this
                // path does not recompute DesiredPowerWatts from the percent when the percent or
                // FullPowerWatts is written.
                case "DesiredPowerWatts": recipe.DesiredPowerWatts = value; break;
                case "FullPowerWatts": Settings.FullPowerWatts = value; break;
                case "DesiredPowerPercent": recipe.DesiredPowerPercent = value; break;
                case "DesiredTemp": recipe.DesiredTemperature = value; break;
                case "MinTemp": recipe.MinimumProcessTemperature = value; break;
                case "MaxTemp": recipe.MaximumProcessTemperature = value; break;
                case "Frequency01": freq.Frequency01 = value; break;
                case "Frequency02": freq.Frequency02 = value; break;
                case "Frequency03": freq.Frequency03 = value; break;
                case "Frequency04": freq.Frequency04 = value; break;
                case "Frequency05": freq.Frequency05 = value; break;
                case "Frequency06": freq.Frequency06 = value; break;
                case "Frequency07": freq.Frequency07 = value; break;
                case "Frequency08": freq.Frequency08 = value; break;
                default: return;
            }
            // Only matched names reach this log, and it records the raw DataValue text rather than
            // the parsed integer.
            AddLog(LOGTYPE.INFO, LOGSESSION.OPC, DIRECTION.COMEIN, "OPC " + item.DisplayName + " = " + item.DataValue);
        }

        #endregion
    }
}
