/*
 * Two connection states with explicit values, and Disconnected is the default zero.
 */
namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    public enum ModuleConnectionStates
    {
        Disconnected = 0,
        Connected = 1,
    }
}
