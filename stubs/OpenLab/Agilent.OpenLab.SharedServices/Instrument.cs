// Stand-in for a shared-services instrument: attributes, status and the permission check of the connected user.
using System.Linq;
using Agilent.OpenLab.SharedServices.Security;

namespace Agilent.OpenLab.SharedServices
{
    public class Instrument : Entity
    {
        internal Instrument(string name)
            : base(name)
        {
            Status = new InstrumentStatus();
        }

        internal Connection Connection { get; set; }

        /// <summary>The server's number of the instrument.</summary>
        public int Id { get; internal set; }

        public InstrumentStatus Status { get; private set; }

        public bool DoesUserHavePermissions(Permission[] permissions)
        {
            return Connection != null && permissions.All(p => Connection.HasPermission(p.Key));
        }
    }
}
