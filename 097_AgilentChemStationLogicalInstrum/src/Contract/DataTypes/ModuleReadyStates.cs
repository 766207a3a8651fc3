/*
 * Undefined is zero, so an unset value is neither Ready nor NotReady.
 */
namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    public enum ModuleReadyStates
    {
        Undefined = 0,
        NotReady = 1,
        Ready = 2,
    }
}
