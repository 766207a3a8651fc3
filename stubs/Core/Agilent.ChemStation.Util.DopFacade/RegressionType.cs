// Stand-in for the regression models of the core's data processing.
namespace Agilent.ChemStation.Util.DopFacade
{
    public enum RegressionType
    {
        Linear,
        Polynomial,
        enLinear = Linear
    }
}
