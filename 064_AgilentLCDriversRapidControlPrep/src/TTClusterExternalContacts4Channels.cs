using System.Drawing;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster
{
    /// <summary>
    /// Time table editor of an external contacts entry of the prep pump cluster: the contact and
    /// its state as for a single module, and the pump channel whose contacts board switches it
    /// (the channels with a board installed).
    /// </summary>
    public class TTClusterExternalContacts4Channels : TTExternalContacts
    {
        public TTClusterExternalContacts4Channels(TimeTableEntryBaseType entry, UltraGrid timeTableUltraGrid)
            : base(entry, timeTableUltraGrid)
        {
            var ultraOptionSetChannel = new UltraOptionSet { Name = "ultraOptionSetChannel", Dock = DockStyle.Fill };
            var ultraGroupBoxChannel = new UltraGroupBox
            {
                Name = "ultraGroupBoxChannel", Text = Resources.DriverResources.String_ChannelDescriptionShort,
                Location = new Point(Width, 0), Size = new Size(120, Height)
            };
            ultraGroupBoxChannel.Controls.Add(ultraOptionSetChannel);
            Controls.Add(ultraGroupBoxChannel);
            Width += ultraGroupBoxChannel.Width;

            ultraOptionSetChannel.DataSource = ((PrepPumpClusterMethod)((MethodPart)entry).Root).GetExtContactsChannelEnumStringList();
            ultraOptionSetChannel.DisplayMember = "DisplayText";
            ultraOptionSetChannel.ValueMember = "Value";
            ultraOptionSetChannel.DataBindings.Add("Value", CreateBindingSource(entry), "PumpChannel", true, DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
