/*
 * Defines three parse modes, valued 0 through 2 in declaration order.
 */
namespace CALLANOR.UiCtrl
{
    public enum PARSE_MODE
    {
        GCODE,
        POINTCLOUD,
        OTHER
    }
}
