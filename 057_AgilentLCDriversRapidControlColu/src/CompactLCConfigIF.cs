/*
 * Column compartment config interface fixed to the G4283A module type, whose enum name is passed
 * to the ConfigIF base.
 */
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.ColumnComp
{
    public class CompactLCConfigIF : ConfigIF
    {
        public CompactLCConfigIF()
            : base(CompactLCEnum.G4283A.ToString())
		{
		}
    }
}
