namespace Agilent.AcamlWriter
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The application named as creator of the document.
    /// </summary>
    [ComVisible(true)]
    [Guid("8FFBE2F8-214B-4608-BF35-0546A8CA5664")]
    public enum AgilentApplication
    {
        Undefined,
        CHEMSTATION,
        ICM,
        OpenLAB_CDS_ChemStation
    }
}
