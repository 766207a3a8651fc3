// Stand-in for the answer to DIAG:LIST "NAME": the module's diagnostic buffers.
using System.Collections.Generic;

namespace Agilent.LabDeviceToolkit.IO
{
    public class LCDiagData : LCLabDeviceData
    {
        public LCDiagData()
        {
            Data = new List<LCDiagDataRecord>();
        }

        public List<LCDiagDataRecord> Data { get; set; }
    }
}
