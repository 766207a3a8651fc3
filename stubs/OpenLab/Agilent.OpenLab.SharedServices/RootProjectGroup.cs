// Stand-in for the shared-services root project: carries the permissions the connected user has.
using System.Collections.Generic;
using System.Linq;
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

        public bool DoesUserHavePermissions(params Permission[] permissions)
        {
            return permissions.All(p => EffectivePermissions.Any(e => e.Key == p.Key));
        }
    }
}
