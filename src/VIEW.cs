/*
 * Lists the application's top-level views: home, QA, settings, OPC and automation.
 */
using System.IO.Ports;
using System.Windows.Forms;
using CALLANOR.Controls;
using CALLANOR.Utils;
using Secs4Net;

using CALLANOR.UiCtrl;
using CALLANOR.Model;
using System.Collections.Concurrent;

namespace CALLANOR
{
    public enum VIEW { HOME, QA, SETTINGS, OPC, AUTOMATION };

}
