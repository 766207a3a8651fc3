/*
 * VialTypeForUI repeats VialTableClass's seven members in the same order, so the integer values 0
 * to 6 line up between the two enums.
 */
namespace Agilent.LCDrivers.RapidControl.CE
{
    using Agilent.DriverBase.DriverBaseBO;

    public enum VialTableClass
    {
        Undefined,
        NotUsedClass,
        SystemClass,
        MethodClass,
        SequenceClass,
        AnyUseClass,
        UnusableClass
    }

    public enum VialTypeForUI
    {
        UndefinedVial,
        NotUsedVial,
        SystemVial,
        MethodVial,
        SequenceVial,
        AnyUseVial,
        UnusableVial,
        /// <summary>
        /// From here on, members have no VialTableClass counterpart.
        /// </summary>
        DontCareVial,
        FreeVial,
        SpecialVial,
        UserVial
    }
}
