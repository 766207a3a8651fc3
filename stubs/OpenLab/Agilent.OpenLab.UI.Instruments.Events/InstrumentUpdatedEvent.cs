// Stand-in for the control panel's event published after an instrument is updated.
using Agilent.OpenLab.SharedServices;
using Microsoft.Practices.Composite.Presentation.Events;

namespace Agilent.OpenLab.UI.Instruments.Events
{
    public class InstrumentUpdatedEvent : CompositePresentationEvent<Instrument>
    {
    }
}
