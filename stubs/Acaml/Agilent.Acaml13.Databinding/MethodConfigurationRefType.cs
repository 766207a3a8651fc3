// Stand-in for the ACAML reference type MethodConfigurationRefType (id and version of the element it points at).
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class MethodConfigurationRefType : AcamlRef
    {
    }
}
