// Stand-in for the ACAML element collections.
using System.Collections.ObjectModel;

namespace Agilent.Acaml13.Databinding.Infrastructure
{
    public class AcamlList<T> : Collection<T>
    {
    }
}
