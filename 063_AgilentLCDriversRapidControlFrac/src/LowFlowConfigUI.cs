using System.Windows;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    /// <summary>
    /// ConfigUI
    /// </summary>
    public class LowFlowConfigUI : ConfigUI
    {
        /// <summary>
        /// Construction
        /// </summary>
        public LowFlowConfigUI() : base("G1364D")
        {
        }
    }
}
