/*
 * Event data for a module connection change, holding the ModuleConnectionStates value given to the
 * constructor; subscribers can read it but not set it.
 */
namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    using System;

    public class ModuleConnectionStateEventArgs : EventArgs
    {
        public ModuleConnectionStateEventArgs(ModuleConnectionStates connectionState)
        {
            this.ConnectionState = connectionState;
        }

        /// <summary>The new connection state.</summary>
        public ModuleConnectionStates ConnectionState { get; private set; }
    }
}
