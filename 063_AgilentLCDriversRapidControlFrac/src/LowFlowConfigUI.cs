using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.UI;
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
