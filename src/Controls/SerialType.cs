/*
 * Tells the simple serial link apart from the SECS serial link.
 */
namespace CALLANOR.Controls
{
    public enum SERIALTYPE { SIMPLE, SECS, }
}
