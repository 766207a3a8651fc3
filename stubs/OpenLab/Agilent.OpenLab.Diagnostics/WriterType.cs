// Stand-in for the kinds of log writers of the OpenLab diagnostics library.
namespace Agilent.OpenLab.Diagnostics
{
    public enum WriterType
    {
        /// <summary>Appends the entries to a text file.</summary>
        LogFile
    }
}
