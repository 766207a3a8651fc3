using System;

namespace Agilent.ChemStation.Monitoring.Monitors
{
    /// <summary>
    /// The injectors a method uses, as the bit mask in _MethodInjectors. Members are numbered from 1
    /// in declaration order to name their variables (_ALSBOTTLE1, _dataname1$, ...).
    /// </summary>
    [Flags]
    public enum InjectionSource
    {
        Front = 1,
        Back = 2
    }
}
