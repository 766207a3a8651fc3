/*
 * Binds a single text editor to the user name of solvent channel 1, using the first element of a
 * solvent list as its data object.
 */
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using Agilent.LCDrivers.Pump.BusinessObjects;
using System.ComponentModel;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.Misc;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    public partial class PumpSolvents1 : CommonBaseControl
    {
        BindingSource m_bindingSourceSolvent;

        public PumpSolvents1()
        {
            InitializeComponent();

            m_bindingSourceSolvent = CreateBindingSource(typeof(MethodSolventElementType));

            UltraTextEditorSolventAName.DataBindings.Add("Value", m_bindingSourceSolvent, "Channel1UserName", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        public void SetData(BindingList<MethodSolventElementType> data)
        {
            // Only element 0 is bound and any others are ignored; an empty list makes the indexer
            // throw ArgumentOutOfRangeException.
            m_bindingSourceSolvent.DataSource = data[0];
        }
    }
}
