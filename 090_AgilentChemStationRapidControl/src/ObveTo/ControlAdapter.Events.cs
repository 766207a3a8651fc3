using Agilent.ChemStation.LogicalInstrument.Contract.DataTypes;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    internal partial class ControlAdapter
    {
        /// <summary>
        /// Handlers of OnUnifiedControlTerminating, OnUnifiedControlTerminated and
        /// StateDescriptionChangedEvent, whose accessors update them without a lock.
        /// </summary>
        private UnifiedControlTerminatingHandler hn;
        private UnifiedControlTerminatedHandler ho;
        private StateDescriptionEventHandler hp;
    }
}
