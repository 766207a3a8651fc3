// Stand-in for what the core's fraction collector data file is created with: the collector's number, the external trigger sources and modules (one per detector, in the same order) and whether an MS triggers.
using System.Collections.Generic;

namespace Agilent.ChemStation.Instrument.Utils.DataFiles
{
    public class FractionCreationInfo
    {
        public int ModuleNumber { get; set; }

        public List<string> ExtTriggerSrc { get; set; }

        public List<string> ExtTriggerMod { get; set; }

        public bool IsMSD { get; set; }
    }
}
