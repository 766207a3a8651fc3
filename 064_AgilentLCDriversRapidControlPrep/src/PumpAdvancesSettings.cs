/*
 * Stacks the flow ramp editor above the compressibility editor for one pump channel. SetData
 * passes the channel's sub-method to the first and its compressibility part to the second.
 */
namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster
{
    using System.Drawing;
    using System.Windows.Forms;
    using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
    using Agilent.LCDrivers.RapidControl.UIControls;

    /// <summary>
    /// The advanced settings of one pump channel of the method: its flow ramps and its solvent
    /// compressibility.
    /// </summary>
    public class PumpAdvancesSettings : CommonBaseControl
    {
        private readonly PumpFlowRamp pumpFlowRamp;
        private readonly PumpCompressibility pumpCompressibility;

        public PumpAdvancesSettings()
        {
            pumpFlowRamp = new PumpFlowRamp { Name = "pumpFlowRamp", Dock = DockStyle.Top };
            pumpCompressibility = new PumpCompressibility { Name = "pumpCompressibility", Dock = DockStyle.Top };
            // With top docking the control added last is docked first, so the flow ramp ends up
            // above the compressibility.
            Controls.Add(pumpCompressibility);
            Controls.Add(pumpFlowRamp);
            Name = "PumpAdvancesSettings";
            // Height is the sum of both editors; width follows the flow ramp.
            Size = new Size(pumpFlowRamp.Width, pumpFlowRamp.Height + pumpCompressibility.Height);
        }

        public void SetData(PrepPumpClusterSubMethodType data)
        {
            pumpFlowRamp.SetData(data);
            pumpCompressibility.SetData(data.Compressibility);
        }
    }
}
