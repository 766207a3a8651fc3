// Stand-in for the ACAML enumeration AgilentApplicationEnum.
namespace Agilent.Acaml13.Databinding.Enumerations
{
    public enum AgilentApplicationEnum
    {
        CHEMSTATION,
        ICM,
        DataAcq,
        OpenLab
    }
}
