// Stand-in for the ACAML enumeration DataTypeEnum.
namespace Agilent.Acaml13.Databinding.Enumerations
{
    public enum DataTypeEnum
    {
        String,
        Double,
        Tstring = String,
        dtString = String
    }
}
