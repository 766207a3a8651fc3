/*
 * COM-visible technique taken by AddInstrument, numbered from Undefined 0 through UV 5.
 */
namespace Agilent.AcamlWriter
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("707B3EA3-CE19-4b94-8535-8EA640F4755A")]
    public enum InstrumentTechnique
    {
        Undefined,
        LC,
        GC,
        MS,
        CE,
        UV
    }
}
