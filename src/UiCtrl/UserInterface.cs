/*
 * Shared enums and delegates for the UI layer: log direction, G-code segment types with text
 * labels in Description attributes, controller kinds, and parameterless callback delegates.
 */
using System.Windows.Forms;
using CALLANOR.Controls;
using System.ComponentModel;
using CALLANOR.Utils;

namespace CALLANOR.UiCtrl
{
    public enum DIRECTION
    {
        /// <summary>
        /// Used for log entries with no direction, such as errors and events.
        /// </summary>
        NONE = 0,
        COMEIN,
        GOOUT,
    }

    #region GCODE
    public enum GcodeShortType
    {
        /// <summary>
        /// Each segment type carries its lower-case label in a Description attribute.
        /// </summary>
        [Description("perimeter")] Perimeter = 0,
        [Description("skirt")] Skirt,
        [Description("brim")] Brim,
        [Description("infill")] Infill,
        [Description("bridge infill")] BridgeInFill,
        [Description("fiber")] Fiber,
        [Description("support")] Support,
        [Description("travel")] Travel,
        [Description("none")] None,
    }
    #endregion

    #region BINDING_HELPER
    public delegate void ContentChangedEvent();
    #endregion

    public enum CONTROLLER_TYPE
    {
        SIMPLE, SECS, MOTOR,
    }

    public delegate void CallBackFunction();
}
