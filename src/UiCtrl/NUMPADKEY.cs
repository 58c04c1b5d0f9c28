/*
 * Defines numeric keypad keys, where each digit member's value equals its digit because _0 starts
 * at zero.
 */
#region Using Directives
using System;
#endregion
namespace CALLANOR.UiCtrl
{
    #region Enum
    public enum NUMPADKEY
    {
        _0 = 0,
        _1,
        _2,
        _3,
        _4,
        _5,
        _6,
        _7,
        _8,
        _9,
        /// <summary>
        /// Numbering continues after _9, so OK is 10 and BACKSPACE is 11.
        /// </summary>
        OK,
        BACKSPACE
    }
    #endregion
}
