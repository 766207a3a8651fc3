/*
 * COM-visible mode taken by AddCompound: Undefined 0, AmountPerResponse 1, ResponsePerAmount 2.
 */
namespace Agilent.AcamlWriter
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("894DCDDC-1AAA-4b22-B3C9-577894ED77C2")]
    public enum ResponseFactorCalculationMode
    {
        Undefined,
        AmountPerResponse,
        ResponsePerAmount
    }
}
