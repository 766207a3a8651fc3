// Stand-in for the actual values an LC module reports on its monitor channel, one "ACT:NAME value" line each.
using System.Collections.Generic;

namespace Agilent.LabDeviceToolkit.IO
{
    public class LCActualsData : LCLabDeviceData
    {
        public LCActualsData()
        {
            Data = new List<string>();
        }

        public List<string> Data { get; set; }

        public override string ToString()
        {
            return ModuleUniqueIdentifier + " " + string.Join(";", Data.ToArray());
        }
    }
}
