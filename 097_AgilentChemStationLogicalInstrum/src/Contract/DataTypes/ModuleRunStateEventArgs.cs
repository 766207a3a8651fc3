/*
 * Event data holding the ModuleRunStates value given to the constructor, which subscribers can
 * read but not set.
 */
namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    using System;

    public class ModuleRunStateEventArgs : EventArgs
    {
        public ModuleRunStateEventArgs(ModuleRunStates runState)
        {
            this.RunState = runState;
        }

        /// <summary>The new run state.</summary>
        public ModuleRunStates RunState { get; private set; }
    }
}
