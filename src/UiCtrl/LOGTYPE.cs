/*
 * Defines four log entry levels, valued 0 through 3 in declaration order.
 */
namespace CALLANOR.UiCtrl
{
    public enum LOGTYPE
    {
        CONTENT,
        INFO,
        WARNING,
        ERROR
    }
}
