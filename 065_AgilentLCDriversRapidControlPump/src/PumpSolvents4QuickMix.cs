/*
 * Builds a three-column table with one row per QuickMixSolventChannel: a used check box, the
 * channel name and a percentage editor. The constructor creates only the empty table. SetData
 * clears it and rebuilds every row, so each call replaces all rows and bindings. Each row has its
 * own BindingSource on its channel object, so edits write straight into that channel.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    /// <summary>
    /// The quick mix solvent composition of a pump method: one row per virtual channel with its
    /// name, use and percentage.
    /// </summary>
    public class PumpSolvents4QuickMix : CommonBaseControl
    {
        private readonly TableLayoutPanel tableLayoutPanelChannels;

        public PumpSolvents4QuickMix()
        {
            // There are three fixed columns: check box, name and percentage. Rows are added by
            // explicit index in SetData, and AutoScroll lets a long channel list scroll.
            tableLayoutPanelChannels = new TableLayoutPanel { Name = "tableLayoutPanelChannels", Dock = DockStyle.Fill, ColumnCount = 3, AutoScroll = true };
            Controls.Add(tableLayoutPanelChannels);
            Name = "PumpSolvents4QuickMix";
            Size = new Size(400, 150);
        }

        public void SetData(QuickMixSolventComposition data)
        {
            // Clearing first means a call with fewer channels than the last leaves no stale rows
            // behind. An empty channel list leaves the table empty.
            tableLayoutPanelChannels.Controls.Clear();
            int row = 0;
            foreach (QuickMixSolventChannel channel in data.QuickMixSolventChannels)
            {
                // Each channel gets its own binding source, so rows never share a current item.
                BindingSource bindingSource = CreateBindingSource(channel);
                var used = new UltraCheckEditor { Name = "ultraCheckEditorUsed" + row, Size = new Size(20, 20) };
                used.DataBindings.Add("Checked", bindingSource, "Used", true, DataSourceUpdateMode.OnPropertyChanged);
                var name = new UltraLabel { Name = "ultraLabelChannel" + row, Size = new Size(120, 20) };
                // The name is only read from the data, since a label has nothing to write back.
                name.DataBindings.Add("Text", bindingSource, "VirtualChannelName", true, DataSourceUpdateMode.Never);
                var percent = new TallalorNumericEditor { Name = "ultraNumericEditorPercent" + row, NumericType = NumericType.Double, Size = new Size(100, 22) };
                percent.DataBindings.Add("Value", bindingSource, "Percent", true, DataSourceUpdateMode.OnPropertyChanged);
                // The editor is enabled only while the channel's PercentSpecified is true, and the
                // control never writes that flag.
                percent.DataBindings.Add("Enabled", bindingSource, "PercentSpecified", true, DataSourceUpdateMode.Never);
                percent.DataBindings.Add("MaskInput", bindingSource, "Percent_InputMask", true, DataSourceUpdateMode.Never);
                // Row numbers run from 0 in list order. The same number suffixes the row's control
                // names, so names stay unique within one call.
                tableLayoutPanelChannels.Controls.Add(used, 0, row);
                tableLayoutPanelChannels.Controls.Add(name, 1, row);
                tableLayoutPanelChannels.Controls.Add(percent, 2, row);
                row++;
            }
        }
    }
}
