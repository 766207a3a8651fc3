/*
 * A delegate type for events that deliver a ModuleStateDescriptionEventArgs.
 */
namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    public delegate void StateDescriptionEventHandler(object sender, ModuleStateDescriptionEventArgs eventArgs);
}
