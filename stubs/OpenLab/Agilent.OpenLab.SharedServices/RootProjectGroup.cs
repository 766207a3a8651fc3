// Stand-in for the shared-services root project: carries the permissions the connected user has.
using System.Collections.Generic;
using Agilent.OpenLab.SharedServices.Security;

namespace Agilent.OpenLab.SharedServices
{
    public class RootProjectGroup : Entity
    {
        internal RootProjectGroup(IEnumerable<Permission> effectivePermissions)
            : base("Root")
        {
            EffectivePermissions = effectivePermissions;
        }

        public IEnumerable<Permission> EffectivePermissions { get; private set; }
    }
}
