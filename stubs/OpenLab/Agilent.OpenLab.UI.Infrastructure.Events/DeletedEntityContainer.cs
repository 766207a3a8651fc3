// Stand-in for the payload of the control panel's "deleted" events: the entity that is gone.
using Agilent.OpenLab.SharedServices;

namespace Agilent.OpenLab.UI.Infrastructure.Events
{
    public class DeletedEntityContainer
    {
        public DeletedEntityContainer(Entity entity)
        {
            Entity = entity;
        }

        public Entity Entity { get; private set; }
    }
}
