/*
 * Enumerates six detector kinds by their short type names.
 */
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public enum DetectorTypeEnum
    {
        DAD,
        MWD,
        FLD,
        VWD,
        RID,
        UIB
    }
}
