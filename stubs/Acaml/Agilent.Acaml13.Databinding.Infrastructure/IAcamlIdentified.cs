// Stand-in for the identity (id and version) of an ACAML element that references can point at.
namespace Agilent.Acaml13.Databinding.Infrastructure
{
    public interface IAcamlIdentified
    {
        string Id { get; }

        int Ver { get; }
    }
}
