// Stand-in for the host's kinds of method resolution notes a conversion can hand back.
namespace Agilent.ChemStation.RapidControl.MethodConverter
{
    public enum EConversionMethodResolutionInfo
    {
        eInformationMstFoundAndMigrated
    }
}
