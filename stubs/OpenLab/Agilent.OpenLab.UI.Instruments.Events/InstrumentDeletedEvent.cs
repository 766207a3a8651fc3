// Stand-in for the control panel's event published after an instrument is deleted.
using Agilent.OpenLab.UI.Infrastructure.Events;
using Microsoft.Practices.Composite.Presentation.Events;

namespace Agilent.OpenLab.UI.Instruments.Events
{
    public class InstrumentDeletedEvent : CompositePresentationEvent<DeletedEntityContainer>
    {
    }
}
