// Stand-in for the control panel's event published after an instrument is created.
using Agilent.OpenLab.SharedServices;
using Microsoft.Practices.Composite.Presentation.Events;

namespace Agilent.OpenLab.UI.Instruments.Events
{
    public class InstrumentCreatedEvent : CompositePresentationEvent<Instrument>
    {
    }
}
