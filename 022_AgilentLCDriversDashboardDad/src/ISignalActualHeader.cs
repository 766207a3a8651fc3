/*
 * Supplies the column captions and description texts for a table of signal actuals. It adds value,
 * wavelength and bandwidth columns, with their reference variants, to the header members that
 * IActualHeader already requires.
 */
using System;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.Dad
{
    #region SignalActualHeader
    public interface ISignalActualHeader : IActualHeader
    {
        String ValueColumnHeaderDescription { get; }
        String WavelengthColumnHeader { get; }
        String WavelengthColumnHeaderDescription { get; }
        String BandwidthColumnHeader { get; }
        String BandwidthColumnHeaderHeaderDescription { get; }
        String RefBandwidthColumnHeader { get; }
        String RefBandwidthColumnHeaderHeaderDescription { get; }
        String RefWavelengthColumnHeader { get; }
        String RefWavelengthColumnHeaderHeaderDescription { get; }
    }

    #endregion SignalActualHeader
}
