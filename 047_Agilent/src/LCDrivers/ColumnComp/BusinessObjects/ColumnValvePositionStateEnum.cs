/*
 * Lists 31 valve positions. The members have default values, so ValvePos_1 is 0 and ValvePos_n is
 * n minus 1. For example, casting the number 2 to this enum gives ValvePos_3.
 */
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Position the column switching valve reports.
    /// </summary>
    public enum ColumnValvePositionStateEnum
    {
        ValvePos_1,
        ValvePos_2,
        ValvePos_3,
        ValvePos_4,
        ValvePos_5,
        ValvePos_6,
        ValvePos_7,
        ValvePos_8,
        ValvePos_9,
        ValvePos_10,
        ValvePos_11,
        ValvePos_12,
        ValvePos_13,
        ValvePos_14,
        ValvePos_15,
        ValvePos_16,
        ValvePos_17,
        ValvePos_18,
        ValvePos_19,
        ValvePos_20,
        ValvePos_21,
        ValvePos_22,
        ValvePos_23,
        ValvePos_24,
        ValvePos_25,
        ValvePos_26,
        ValvePos_27,
        ValvePos_28,
        ValvePos_29,
        ValvePos_30,
        ValvePos_31
    }
}
