/*
 * Bit values for equipment error reports; each is a distinct power of two, so several can be
 * tested within one byte.
 */
namespace CALLANOR.Model
{
    public enum EQUIPMENT_ERROR
    {
        LIQUID = 1,
        COOLING = 2,
        TUNE = 4,
        AMPLIFIER = 32,
        END_OF_CYCLE = 16,
        ERROR = 128,
    }

    public enum MegasonicErrorCodes
    {
        noError = 0,
        liquid = 1,
        cooling = 2,
        tune = 4,
        notused = 8,
        notused2 = 16,
        amplifierFault = 32,
    }
}
