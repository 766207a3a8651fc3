// Stand-in for the LC event code numbers that the fraction collector module access names (numbers of this stand-in; a run start is the module's run-started event).
namespace Agilent.LabDeviceToolkit.IO
{
    public enum LCEvents
    {
        TPS_RUN_ACTIVATED = 104,
        PCHLORD_PREPRUNIT_STARTED = 4001,
        PCHLORD_BEGIN_OF_FRACTION = 4002,
        PCHLORD_END_OF_FRACTION = 4003,
        PCHLORD_PLR_FIN = 4004,
        PCHA_DET_PARMS_CHGD = 4005,
        DFC_PLATE_MOVED = 4010,
        DFC_PLATE_NOT_MOVED = 4011,
        DFC_PLATE_IDENTIFIED = 4012,
        DFC_NEEDLESAFE_CRITICAL = 4013,
        DFC_NEEDLESAFE_NORMAL = 4014,
        DFC_PLR_ACT = 4015,
        DFC_PUMP_PARTNER_ADDED = 4016,
        DFC_PUMP_PARTNER_REMOVED = 4017,
        DFC_THERMO_PLATE1_INSTALLED = 4018,
        DFC_THERMO_PLATE1_REMOVED = 4019,
        DFC_THERMO_PLATE1_ENGAGED = 4020,
        DFC_THERMO_PLATE1_DISENGAGED = 4021
    }
}
