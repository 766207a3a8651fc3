/*
 * A COM-visible dual control interface for reading a sample identifier either without a location,
 * at a named sample location, or at runtime for a given injector ID. The runtime form also returns
 * an ESampleIdentifierCompareStates value, and every result comes back through out parameters.
 */
namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    /// <summary>
    /// IRCUnifiedControlReadSampleIdentifier as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCUnifiedControlReadSampleIdentifier : IRCUnifiedControlIFBase, IRCUnifiedControlIFBaseEvents, Interfaces.IRCIFBase
    {
        void GetRuntimeSampleIdentifier(string injectorID, out string sampleIdentifier, out Agilent.RapidControl.Types.ESampleIdentifierCompareStates eCompareState);
        void ReadSampleIdentifier(out string sampleIdentifier);
        void ReadSampleIdentifierAt(string sampleLocation, out string sampleIdentifier);
    }
}
