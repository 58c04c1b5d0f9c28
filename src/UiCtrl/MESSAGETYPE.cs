/*
 * Defines four message kinds, valued 0 through 3 in declaration order.
 */
namespace CALLANOR.UiCtrl
{
    public enum MESSAGETYPE
    {
        INFO,
        WARNING,
        ERROR,
        QUESTION
    }
}
