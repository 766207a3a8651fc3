/*
 * Each class fixes one instrument key for ConfigIF, so it can be created without arguments and
 * still know its instrument. Every key passed to the base is an entry in
 * ConfigMappings.InstrumentModuleMappings, and InitConfig uses it to pick the sub-modules. Class
 * names repeat the last letter of the key, so G4286AA_ConfigIF passes "G4286A".
 */
using System.Runtime.CompilerServices;

using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.LCDrivers.Common.CombinedConfig.BusinessObjects;
using Agilent.RapidControl.DataInterfaces;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.RapidControl.Types;

namespace Agilent.LCDrivers.RapidControl.CombinedConfig
{
    /// <summary>
    /// Key "G4286A" lists "1d" and "6b", so InitConfig with this key creates two sub-module entries
    /// in that order.
    /// </summary>
    public class G4286AA_ConfigIF : ConfigIF
    {
        public G4286AA_ConfigIF() : base("G4286A") { }
    }

    public class G4287AA_ConfigIF : ConfigIF
    {
        public G4287AA_ConfigIF() : base("G4287A") { }
    }

    public class G4288AA_ConfigIF : ConfigIF
    {
        public G4288AA_ConfigIF() : base("G4288A") { }
    }

    public class G4289AA_ConfigIF : ConfigIF
    {
        public G4289AA_ConfigIF() : base("G4289A") { }
    }

    public class G4290AA_ConfigIF : ConfigIF
    {
        public G4290AA_ConfigIF() : base("G4290A") { }
    }

    public class G4286BB_ConfigIF : ConfigIF
    {
        public G4286BB_ConfigIF() : base("G4286B") { }
    }

    public class G4287BB_ConfigIF : ConfigIF
    {
        public G4287BB_ConfigIF() : base("G4287B") { }
    }

    public class G4288BB_ConfigIF : ConfigIF
    {
        public G4288BB_ConfigIF() : base("G4288B") { }
    }

    public class G4289BB_ConfigIF : ConfigIF
    {
        public G4289BB_ConfigIF() : base("G4289B") { }
    }

    public class G4290BB_ConfigIF : ConfigIF
    {
        public G4290BB_ConfigIF() : base("G4290B") { }
    }

    public class G4291BB_ConfigIF : ConfigIF
    {
        public G4291BB_ConfigIF() : base("G4291B") { }
    }

    public class G4292BB_ConfigIF : ConfigIF
    {
        public G4292BB_ConfigIF() : base("G4292B") { }
    }

    public class G4293BB_ConfigIF : ConfigIF
    {
        public G4293BB_ConfigIF() : base("G4293B") { }
    }

    public class G4288CC_ConfigIF : ConfigIF
    {
        public G4288CC_ConfigIF() : base("G4288C") { }
    }

    public class G4289CC_ConfigIF : ConfigIF
    {
        public G4289CC_ConfigIF() : base("G4289C") { }
    }

    public class G4290CC_ConfigIF : ConfigIF
    {
        public G4290CC_ConfigIF() : base("G4290C") { }
    }

    public class G4293CC_ConfigIF : ConfigIF
    {
        public G4293CC_ConfigIF() : base("G4293C") { }
    }

    /// <summary>
    /// Key "G4294B" is the only mapping whose list includes "4b"; InitConfig creates four entries,
    /// with "4b" last.
    /// </summary>
    public class G4294BB_ConfigIF : ConfigIF
    {
        public G4294BB_ConfigIF() : base("G4294B") { }
    }
}
