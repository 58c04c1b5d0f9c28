/*
 * Two status enums with the same bit values, each a power of two, so a status byte can be tested
 * bit by bit.
 */
namespace CALLANOR.Model
{
    public enum EQUIPMENT_STATUS
    {
        RUN_RF_MODE = 1,
        MANUAL_PROGRAMMING = 2,
        READY_TO_RUN = 4,
        MANUAL_HANDSET_OPERATIONS = 8,
        END_OF_CYCLE = 16,
        ERROR = 128,
    }

    public enum MegasonicStatusCodes
    {
        RF_Power_On = 1,
        manual_Programming_Mode = 2,
        ready = 4,
        handsetOperation = 8,
        endofCycle = 16,
        Error = 128,
    }
}
