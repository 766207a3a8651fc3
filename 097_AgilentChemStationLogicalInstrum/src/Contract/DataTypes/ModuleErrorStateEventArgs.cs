/*
 * Event data holding the ModuleErrorStates value given to the constructor, which subscribers can
 * read but not set.
 */
namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    using System;

    public class ModuleErrorStateEventArgs : EventArgs
    {
        public ModuleErrorStateEventArgs(ModuleErrorStates errorState)
        {
            this.ErrorState = errorState;
        }

        /// <summary>The new error state.</summary>
        public ModuleErrorStates ErrorState { get; private set; }
    }
}
