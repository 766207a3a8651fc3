/*
 * Event data holding the ModuleReadyStates value given to the constructor, which subscribers can
 * read but not set.
 */
namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    using System;

    public class ModuleReadyStateEventArgs : EventArgs
    {
        public ModuleReadyStateEventArgs(ModuleReadyStates readyState)
        {
            this.ReadyState = readyState;
        }

        /// <summary>The new ready state.</summary>
        public ModuleReadyStates ReadyState { get; private set; }
    }
}
