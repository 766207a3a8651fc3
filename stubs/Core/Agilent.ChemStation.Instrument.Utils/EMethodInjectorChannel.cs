// Stand-in for the injector channels of a method (the host names each channel in several ways).
namespace Agilent.ChemStation.Instrument.Utils
{
    public enum EMethodInjectorChannel
    {
        eNoInjector = 0,
        eMethodCh1 = 1,
        eMethodCh2 = 2,
        eMethodCh1AndCh2 = 3,
        FrontInjector = eMethodCh1,
        FrontInj = eMethodCh1,
        eFrontInjector = eMethodCh1,
        Channel1 = eMethodCh1,
        METHODINJECTOR_INTERNAL_1 = eMethodCh1,
        METHOD_INSTANCE_1 = eMethodCh1,
        eInjectorChannel_1 = eMethodCh1,
        eMethodInjectorChannelOne = eMethodCh1,
        eObjPrimary = eMethodCh1,
        BackImjector = eMethodCh2,
        BackInj = eMethodCh2,
        eBackInjector = eMethodCh2,
        Channel2 = eMethodCh2,
        METHODINJECTOR_INTERNAL_2 = eMethodCh2,
        METHOD_INSTANCE_2 = eMethodCh2,
        eInjectorChannel_2 = eMethodCh2,
        eMethodInjectorChannelTwo = eMethodCh2,
        eObjSecondary = eMethodCh2,
        DualInj = eMethodCh1AndCh2,
        METHODINJECTOR_INTERNAL_1_2 = eMethodCh1AndCh2,
        eInjectorChannel_3 = eMethodCh1AndCh2
    }
}
