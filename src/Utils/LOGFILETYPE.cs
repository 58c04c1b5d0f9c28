/*
 * Defines three log file kinds, valued 0 through 2 in declaration order.
 */
namespace CALLANOR.Utils
{
    public enum LOGFILETYPE
    {
        OPC_LOG,
        SECS_LOG,
        SYSTEM_LOG
    }
}
