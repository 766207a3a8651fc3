namespace Agilent.AcamlWriter
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Position of a column in the column compartment.
    /// </summary>
    [ComVisible(true)]
    [Guid("A1C0F274-A74A-4880-9863-8AAD00C671AA")]
    public enum ColumnPosition
    {
        Unknown,
        Left,
        Right
    }
}
