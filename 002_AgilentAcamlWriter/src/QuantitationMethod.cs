/*
 * COM-visible quantitation methods for AddAcqMethod and AddDAMethod, numbered implicitly from
 * Undefined 0 to NormPercent 6.
 */
namespace Agilent.AcamlWriter
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("95972BED-1595-4568-8BBC-2467F85106CC")]
    public enum QuantitationMethod
    {
        Undefined,
        ResponsePercent,
        ExternalStandard,
        ExternalStandardPercent,
        InternalStandard,
        InternalStandardPercent,
        NormPercent,
        /// <summary>
        /// These aliases add no values: Percent is 1 and NormalizedPercent is 6.
        /// </summary>
        Percent = ResponsePercent,
        NormalizedPercent = NormPercent
    }
}
