/*
 * Declares a getter-only sequence of VialDiscriptor entries for system vials.
 */
namespace Agilent.LCDrivers.RapidControl.CE
{
    using System.Collections.Generic;

    internal interface IVialtableVialAccess
    {
        IEnumerable<VialDiscriptor> SystemVials { get; }
    }
}
