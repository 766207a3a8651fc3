// Stand-in for the control panel's event published before an instrument is updated; a subscriber may cancel it.
using Agilent.OpenLab.SharedServices;
using Agilent.OpenLab.UI.Infrastructure.Events;
using Microsoft.Practices.Composite.Presentation.Events;

namespace Agilent.OpenLab.UI.Instruments.Events
{
    public class InstrumentUpdatingEvent : CompositePresentationEvent<CancellableEventContainer<Instrument>>
    {
    }
}
