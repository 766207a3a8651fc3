/*
 * COM-visible quantitation basis: Undefined 0, Area 1, Height 2, Count 3.
 */
namespace Agilent.AcamlWriter
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("E93403CD-F93F-4944-86CA-C88612311E74")]
    public enum QuantitationBase
    {
        Undefined,
        Area,
        Height,
        Count
    }
}
