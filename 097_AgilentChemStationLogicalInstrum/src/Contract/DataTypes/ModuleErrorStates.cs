/*
 * Undefined is zero, so an unset value reads as Undefined.
 */
namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    public enum ModuleErrorStates
    {
        Undefined = 0,
        NoError = 1,
        ErrorPresent = 2,
    }
}
