/*
 * Runs an OPC server through the native FreeOpcLib and mirrors its variables in managed code.
 * InitOPC probes the library. Start then initializes the server, builds three folders of text
 * variables from the live, recipe and frequency values held by MainForm, and runs the server. A
 * 200 ms timer pulls one changed node id per tick, reads the node's value as text, updates the
 * matching entry in VariablesList and raises ChangedValueCallback. Writes go out by node id or
 * display name and update the mirror only when the native write succeeds. StopServer shuts the
 * server down, and IsStarted gates the polling and id-based writes.
 */
using CALLANOR.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Timers;

namespace CALLANOR.Controls
{
    public class OPCObject : IDisposable
    {
        /// <summary>
        /// StdCall marshaling lets native code call a managed method of this shape with a node id
        /// and its new value.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void WrittenCallbackDelegate(int nodeId, string nodeValue);
        public delegate void ChangeValueCallbackDelegate(Open62541NodeItem item);
        /// <summary>
        /// Raised from the poll timer and from WrittenCallback whenever a tracked variable's value
        /// changes; it receives the updated mirror item.
        /// </summary>
        public ChangeValueCallbackDelegate ChangedValueCallback;

        public float Version { get; set; } = 0.0f;
        /// <summary>
        /// Length of the buffer readVariable fills; a value is decoded only up to the byte count
        /// the call returns.
        /// </summary>
        public const int RESULT_SIZE = 100;
        #region OPC
        /// <summary>
        /// Each import binds to the native library by name on first call, so a missing library or
        /// entry point only surfaces then; InitOPC uses getVersion as that probe.
        /// </summary>
        [DllImport("FreeOpcLib")]
        private static extern float getVersion();
        [DllImport("FreeOpcLib")]
        private static extern bool initOPC(string username, string password, int port);
        [DllImport("FreeOpcLib")]
        private static extern bool runServer();
        [DllImport("FreeOpcLib")]
        private static extern bool shutdownServer();

        [DllImport("FreeOpcLib")]
        private static extern int addNodeObject(int parentid, string objectName, string description);
        [DllImport("FreeOpcLib")]
        private static extern int addVariable(int parentid, string variableName, string dataType, string value, bool bWritable);
        [DllImport("FreeOpcLib")]
        private static extern int readVariable(int nodeId, string valType, byte[] result);
        [DllImport("FreeOpcLib")]
        private static extern bool writeVariable(int nodeId, string val, string type);
        [DllImport("FreeOpcLib")]
        private static extern int popVariable();
        [DllImport("FreeOpcLib")]
        private static extern bool isRunning();

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);//声明写INI文件的API函数
        [DllImport("kernel32")]

        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);//声明读INI文件的API函数，
        #endregion
        public string UserName { get; set; }
        /// <summary>
        /// Gates the poll timer and writeVariableNodeValue; set by Start or RunServer, cleared by
        /// StopServer.
        /// </summary>
        public bool IsStarted { get; set; }
        /// <summary>
        /// Set by InitOPC: true only if the native library answered getVersion.
        /// </summary>
        public bool IsEnableUse { get; set; }
        private WrittenCallbackDelegate writtenCallbackDelegate = null;

        /// <summary>
        /// Managed mirror of the 26 variable nodes InitVariables creates; folders are not kept
        /// here, and all id and name lookups search this list.
        /// </summary>
        public List<Open62541NodeItem> VariablesList = new List<Open62541NodeItem>();
        /// <summary>
        /// A new instance unless a caller replaces it; UpdateWorkingVariableData pushes from it,
        /// while InitVariables reads its start values from MainForm instead.
        /// </summary>
        public WorkingVariableStructure WorkingVariable = new WorkingVariableStructure();
        public RecipeVariableStructures RecipeVariable = new RecipeVariableStructures();
        private System.Timers.Timer timer;
        public OPCObject()
        {
            // The timer runs from construction on, before any server exists; each tick runs on a
            // thread-pool thread and returns at once until IsStarted is true.
            timer = new System.Timers.Timer(200);
            timer.Elapsed += new System.Timers.ElapsedEventHandler(timerCheckOPCCallback);
            timer.Start();
        }
        public void timerCheckOPCCallback(object sender, ElapsedEventArgs e)
        {
            if(!IsStarted)
                return;
            // Takes one changed node id per tick, and -1 means nothing is pending; at 200 ms per
            // tick, ten queued changes take about two seconds to drain.
            int nodeId = popVariable();
            if (nodeId == -1)
                return ;
            byte[] result = new byte[RESULT_SIZE];
            // Reads the value as text into a 100-byte buffer, and ret is the number of bytes
            // written; if it is 0 or less, the popped id is lost and no callback fires.
            int ret = readVariable(nodeId, "STRING", result);
            if (ret > 0)
            {
                // Ids not in VariablesList, such as folders, are ignored. This runs on the timer
                // thread, so ChangedValueCallback handlers that touch UI must marshal to the UI
                // thread.
                Open62541NodeItem item = VariablesList.Find(bk => bk.NodeId == nodeId);
                if (item == null)
                    return ;
                // ASCII decoding turns any byte above 127 into '?'.
                item.DataValue = Encoding.ASCII.GetString(result, 0, ret);
                if(ChangedValueCallback != null)
                    ChangedValueCallback?.Invoke(item);         
            }
        }

        public bool InitOPC()
        {
            // getVersion is the probe: if the library or entry point cannot be loaded the call
            // throws, and the catch marks the library unusable instead of letting the exception
            // escape.
            try
            {
                Version = getVersion();
                IsEnableUse = true;
            }
            catch
            {
                IsEnableUse = false;
            }
            return IsEnableUse;
        }

        public void Dispose()
        {

            timer.Dispose();
        }
        /// <summary>
        /// Order matters: initOPC must succeed before any node is added, and the nodes are built
        /// before runServer. Nothing here catches a load failure, so call InitOPC first when the
        /// library may be missing.
        /// </summary>
        public bool Start(string username, string password, int port)
        {
            
            if (!initOPC(username, password, port))
            {
                IsStarted = false;
                return false;
            }
            InitVariables();
            runServer();
            IsStarted = true;
            return true;
        }
        public void RunServer()
        {
            // Unlike Start, the flag is raised before runServer, so the timer may poll while the
            // server is starting; no nodes are built here.
            IsStarted = true;
            runServer();
        }
        public void InitVariables()
        {
            // Start values come from the shared MainForm instances, converted with ToString and
            // published as writable STRING nodes.
            WorkingVariableStructure workvar = MainForm.main.liveVariables;
            RecipeVariableStructures recipe = MainForm.main.RecipeVaribles;
            FrequencyVariableStructure freqvar = MainForm.main.FreqVariables;
            // Each folder goes under parent id 85, and the id the native call returns becomes the
            // parent of the variables that follow it.
            Open62541NodeItem item = addObjectNode(85, "Live", "Live");
            int id = item.NodeId;
            // Cleared after the first folder exists but before any variable is added, so a second
            // call drops the old mirror entries.
            VariablesList.Clear();
            // The Live names and their order follow WorkingVariableStructure.Parse; Error has no
            // node.
            item = addVariableNode(id, "AmpUnit", "STRING", workvar.AmpUnit.ToString(), true);
            VariablesList.Add(item);
            item = addVariableNode(id, "ChannelNumber", "STRING", workvar.ChannelNumber.ToString(), true);
            VariablesList.Add(item);
            item = addVariableNode(id, "Frequency1", "STRING", workvar.Frequency1.ToString(), true);
            VariablesList.Add(item);
            item = addVariableNode(id, "TC6", "STRING", workvar.TC6.ToString(), true);
            VariablesList.Add(item);
            item = addVariableNode(id, "Frequency2", "STRING", workvar.Frequency2.ToString(), true);
            VariablesList.Add(item);
            item = addVariableNode(id, "Power1", "STRING", workvar.Power1.ToString(), true);
            VariablesList.Add(item);
            item = addVariableNode(id, "Power2", "STRING", workvar.Power2.ToString(), true);
            VariablesList.Add(item);
            item = addVariableNode(id, "BathTemperature", "STRING", workvar.BathTemperature.ToString(), true);
            VariablesList.Add(item);
            item = addVariableNode(id, "TC1", "STRING", workvar.TC1.ToString(), true);
            VariablesList.Add(item);
            item = addVariableNode(id, "TC2", "STRING", workvar.TC2.ToString(), true);
            VariablesList.Add(item);
            item = addVariableNode(id, "Status", "STRING", workvar.Status.ToString(), true);
            VariablesList.Add(item);

            item = addObjectNode(85, "Recipe", "Recipe");
            id = item.NodeId;
            item = addVariableNode(id, "ProcessTime", "STRING", recipe.ProcessTime.ToString(), true);
            VariablesList.Add(item);
            item = addVariableNode(id, "DesiredPowerWatts", "STRING", recipe.DesiredPowerWatts.ToString(), true);
            VariablesList.Add(item);
            // FullPowerWatts comes from settings, not the recipe object. Several display names
            // differ from the property names, e.g. DesiredTemp for DesiredTemperature, so
            // name-based writes must use the node names.
            item = addVariableNode(id, "FullPowerWatts", "STRING", MainForm.main.settings.FullPowerWatts.ToString(), true);
            VariablesList.Add(item);
            item = addVariableNode(id, "DesiredPowerPercent", "STRING", recipe.DesiredPowerPercent.ToString(), true);
            VariablesList.Add(item);
            item = addVariableNode(id, "DesiredTemp", "STRING", recipe.DesiredTemperature.ToString(), true);
            VariablesList.Add(item);
            item = addVariableNode(id, "MinTemp", "STRING", recipe.MinimumProcessTemperature.ToString(), true);
            VariablesList.Add(item);
            item = addVariableNode(id, "MaxTemp", "STRING", recipe.MaximumProcessTemperature.ToString(), true);
            VariablesList.Add(item);

            item = addObjectNode(85, "Frequency", "Frequency");
            id = item.NodeId;
            // Frequency01..Frequency08 never clash with the Live folder's Frequency1 and
            // Frequency2, so every display name in VariablesList is unique and each name lookup
            // finds exactly one node.
            item = addVariableNode(id, "Frequency01", "STRING", freqvar.Frequency01.ToString(), true);
            VariablesList.Add(item);
            item = addVariableNode(id, "Frequency02", "STRING", freqvar.Frequency02.ToString(), true);
            VariablesList.Add(item);
            item = addVariableNode(id, "Frequency03", "STRING", freqvar.Frequency03.ToString(), true);
            VariablesList.Add(item);
            item = addVariableNode(id, "Frequency04", "STRING", freqvar.Frequency04.ToString(), true);
            VariablesList.Add(item);
            item = addVariableNode(id, "Frequency05", "STRING", freqvar.Frequency05.ToString(), true);
            VariablesList.Add(item);
            item = addVariableNode(id, "Frequency06", "STRING", freqvar.Frequency06.ToString(), true);
            VariablesList.Add(item);
            item = addVariableNode(id, "Frequency07", "STRING", freqvar.Frequency07.ToString(), true);
            VariablesList.Add(item);
            item = addVariableNode(id, "Frequency08", "STRING", freqvar.Frequency08.ToString(), true);
            VariablesList.Add(item);
        }
        /// <summary>
        /// Looks up the written node by id, stores the new value in the mirror and raises
        /// ChangedValueCallback; unknown ids are ignored.
        /// </summary>
        void WrittenCallback(int nodeId, string value)
        {
            Open62541NodeItem item = VariablesList.Find(bk => bk.NodeId == nodeId);
            if (item == null)
                return;
            item.DataValue = value;
            if (ChangedValueCallback != null)
                ChangedValueCallback?.Invoke(item);
        }
        /// <summary>
        /// Id-based write: returns false when the server is not started or the id is not tracked,
        /// otherwise delegates to writeOPCNodeData.
        /// </summary>
        public bool writeVariableNodeValue(int nodeId, string value)
        {
            if (!IsStarted)
                return false;
            Open62541NodeItem item = VariablesList.Find(bk => bk.NodeId == nodeId);
            if (item == null)
                return false;
            return writeOPCNodeData(item, value);
        }
        public bool writeOPCNodeData(Open62541NodeItem WorkNode, string Value)
        {
            if (WorkNode == null)
                return false;
            int nodeId = WorkNode.NodeId;
            // The native call takes id, value, then type. The mirror changes only after the native
            // write succeeds, so DataValue never shows a value the server refused.
            if (writeVariable(nodeId, Value, WorkNode.DataType))
            {
                WorkNode.DataValue = Value;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Name-based write; unlike writeVariableNodeValue it does not check IsStarted, and it
        /// returns false for a name with no node.
        /// </summary>
        public bool writeVariable(string Name, string Value)
        {
            Open62541NodeItem item = VariablesList.Find(bk => bk.DisplayName == Name);
            if (item == null)
                return false;
            return writeOPCNodeData(item, Value);
        }

        public Open62541NodeItem addObjectNode(int parentId, string displayName, string description)
        {
            Open62541NodeItem item = new Open62541NodeItem();
            item.IsObject = true;
            item.DisplayName = displayName;
            item.Description = description;
            item.ParentNodeId = parentId;
            // The returned folder is not added to VariablesList; callers keep its NodeId to attach
            // variables under it.
            int nodeId = addNodeObject(item.ParentNodeId, item.DisplayName, item.Description);
            item.NodeId = nodeId;
 
            return item;
        }
        /// <summary>
        /// The id addVariable returns is not stored, so this overload leaves NodeId as the caller
        /// set it and does not add the item to VariablesList.
        /// </summary>
        public void addVariableNode(Open62541NodeItem nodeItem)
        {
            if (nodeItem == null)
                return;
            addVariable(nodeItem.ParentNodeId, nodeItem.DisplayName, nodeItem.DataType, nodeItem.DataValue, nodeItem.IsWritable);

        }
        public Open62541NodeItem addVariableNode(int parentId, string displayName, string dataType, string value, bool writable)
        {
            Open62541NodeItem variable = new Open62541NodeItem();
            variable.IsObject = false;
            variable.DisplayName = displayName;
            variable.DataType = dataType;
            variable.DataValue = value;
            variable.IsWritable = writable;
            variable.ParentNodeId = parentId;
            // The id the native library assigns is stored back on the item, and InitVariables then
            // adds the item to VariablesList.
            int nodeId = addVariable(variable.ParentNodeId, variable.DisplayName, variable.DataType, variable.DataValue, variable.IsWritable);
            variable.NodeId = nodeId;
    
            return variable;
        }

        /// <summary>
        /// The timer keeps running but idles once IsStarted is false. Dispose stops only the timer,
        /// so call this first to shut down the native server.
        /// </summary>
        public void StopServer()
        { 
            shutdownServer();
            IsStarted = false;
        }

        public void UpdateWorkingVariableData()
        {
            if (!IsStarted)
                return;
            // Writes every public property of WorkingVariable as text, matched by name; Error has
            // no matching node, so its write returns false and is skipped without notice.
            foreach (System.Reflection.PropertyInfo property in typeof(WorkingVariableStructure).GetProperties())
                writeVariable(property.Name, property.GetValue(WorkingVariable).ToString());
        }

    }
    /// <summary>
    /// Managed description of one node, either a folder or a variable; ReadOnly marks every
    /// property except DataValue as read-only in property editors such as a PropertyGrid.
    /// </summary>
    public class Open62541NodeItem
    {
        [ReadOnly(true)]
        public int NodeId { get; set; }
        [ReadOnly(true)]
        public int ParentNodeId { get; set; }
        [ReadOnly(true)]
        public bool IsObject { get; set; } = false;
        [ReadOnly(true)]
        public string DisplayName { get; set; }
        [ReadOnly(true)]
        public string FullPath { get; set; }
        [ReadOnly(true)]
        public string Description { get; set; }
        [ReadOnly(true)]
        public string DataType { get; set; }
        /// <summary>
        /// Holds the last known value as text, updated by the poll timer, WrittenCallback and
        /// successful writes.
        /// </summary>
        public string DataValue { get; set; }
        [ReadOnly(true)]
        public bool IsWritable { get; set; } = false;

    }
}
