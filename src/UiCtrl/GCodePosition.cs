/*
 * Pairs a parsed G-code line with an X and Y coordinate.
 */
using CALLANOR.Utils;

namespace CALLANOR.UiCtrl
{
    public class GCodePosition
    {
        public GCodeShort GS;
        public float X;
        public float Y;
    }
}
