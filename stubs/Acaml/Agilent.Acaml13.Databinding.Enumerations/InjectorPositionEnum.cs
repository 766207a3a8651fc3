// Stand-in for the ACAML enumeration InjectorPositionEnum.
namespace Agilent.Acaml13.Databinding.Enumerations
{
    public enum InjectorPositionEnum
    {
        Undefined,
        Front,
        Rear
    }
}
