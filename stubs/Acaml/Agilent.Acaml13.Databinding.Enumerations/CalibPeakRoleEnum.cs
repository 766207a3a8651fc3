// Stand-in for the ACAML enumeration CalibPeakRoleEnum.
namespace Agilent.Acaml13.Databinding.Enumerations
{
    public enum CalibPeakRoleEnum
    {
        NewIgnore,
        NewMain,
        Ignore,
        Qualifier,
        Main,
        None
    }
}
