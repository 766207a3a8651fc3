// Stand-in for the control panel's names of the shared-services permissions.
using Agilent.OpenLab.SharedServices.Security;

namespace Agilent.OpenLab.UI.Infrastructure.Security
{
    public static class WellKnownPermissions
    {
        public static class Instrument
        {
            public static readonly Permission Edit = new Permission("Instrument_Edit");
        }
    }
}
