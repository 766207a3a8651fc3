/*
 * COM-visible peak roles numbered implicitly from 0, NewIgnore 0 to None 5. Undefined equals None,
 * and the last five aliases all equal Main, 4.
 */
namespace Agilent.AcamlWriter
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("7A5F60DD-E19F-42e6-BF05-F82F682DF984")]
    public enum CompoundPeakType
    {
        NewIgnore,
        NewMain,
        Ignore,
        Qualifier,
        Main,
        None,
        Undefined = None,
        Largest = Main,
        First = Main,
        IsNIST = Main,
        IsISTD = Main,
        ByTime = Main
    }
}
