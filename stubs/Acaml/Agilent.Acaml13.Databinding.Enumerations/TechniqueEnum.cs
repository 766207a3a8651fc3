// Stand-in for the ACAML enumeration TechniqueEnum.
namespace Agilent.Acaml13.Databinding.Enumerations
{
    public enum TechniqueEnum
    {
        Undefined,
        LC,
        GC,
        MS,
        CE,
        UV
    }
}
