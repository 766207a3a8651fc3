// Stand-in for the answer to LIST "NAME1,NAME2": one record per list.
using System.Collections.Generic;

namespace Agilent.LabDeviceToolkit.IO
{
    public class LCListData : LCLabDeviceData
    {
        public LCListData()
        {
            Data = new List<LCListDataRecord>();
        }

        public List<LCListDataRecord> Data { get; set; }
    }
}
