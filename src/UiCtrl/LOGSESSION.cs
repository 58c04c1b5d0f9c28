/*
 * Defines six log session kinds, valued 0 through 5 in declaration order.
 */
namespace CALLANOR.UiCtrl
{
    public enum LOGSESSION
    {
        HSMS,
        SECS1,
        SIMPLE,
        OPC,
        GCODE,
        SYSTEM
    }
}
