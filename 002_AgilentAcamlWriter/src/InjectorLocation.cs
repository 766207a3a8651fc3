/*
 * COM-visible injector position; Undefined, 0, is the default for an unset field.
 */
namespace Agilent.AcamlWriter
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("3FAB9B84-108B-47a9-A9B4-8ED80D966AAF")]
    public enum InjectorLocation
    {
        Undefined,
        Front,
        Back
    }
}
