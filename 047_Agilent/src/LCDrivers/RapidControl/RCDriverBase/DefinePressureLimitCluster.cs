using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;
using Binding = System.Windows.Forms.Binding;
using DataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode;
using BindingSource = System.Windows.Forms.BindingSource;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    public partial class DefinePressureLimitCluster : CommonBaseControl
    {
    }
}
