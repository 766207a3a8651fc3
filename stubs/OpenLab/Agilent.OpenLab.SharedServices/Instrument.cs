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

        public Application Application { get; set; }

        public InstrumentController Controller { get; set; }

        public InstrumentDriver Driver { get; set; }

        /// <summary>Whether the instrument is locked against use.</summary>
        public bool IsLocked { get; set; }

        /// <summary>Stores the changes; the stand-in server holds this very object, so they are stored already.</summary>
        public void Update()
        {
        }

        public bool DoesUserHavePermissions(params Permission[] permissions)
        {
            return Connection != null && permissions.All(p => Connection.HasPermission(p.Key));
        }
    }
}
