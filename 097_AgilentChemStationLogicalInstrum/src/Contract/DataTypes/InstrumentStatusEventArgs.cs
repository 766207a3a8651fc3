/*
 * Event data passed to InstrumentStatusChangedEventHandler subscribers, holding the
 * IChemInstrumentStatus given to the constructor; only this class can set it.
 */
namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    using System;

    public class InstrumentStatusEventArgs : EventArgs
    {
        public InstrumentStatusEventArgs(IChemInstrumentStatus instrumentStatus)
        {
            this.InstrumentStatus = instrumentStatus;
        }

        /// <summary>The instrument status when the change was reported.</summary>
        public IChemInstrumentStatus InstrumentStatus { get; private set; }
    }
}
