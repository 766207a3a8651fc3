/*
 * Shows one of two solvent editors for a pump method, chosen by its QuickMix Enabled flag: the
 * QuickMix editor when it is set, the extended editor when it is clear. The checkbox writes that
 * flag back at once. SetData points the method source at a method and gives each editor its own
 * solvent composition.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    public partial class PumpQuickMix : CommonBaseControl
    {
        readonly BindingSource m_bindingSourceMethod;
        readonly BindingSource m_bindingSourceQuickMix;

        public PumpQuickMix()
        {
            InitializeComponent();

            m_bindingSourceMethod = CreateBindingSource(typeof(PumpMethod));

            // Child source that follows the QuickMix property of the method's current item.
            m_bindingSourceQuickMix = CreateBindingSource(m_bindingSourceMethod, "QuickMix");

            //UseQuickMix
            ultraCheckEditorUseQuickMix.DataBindings.Add(new Binding("Checked", m_bindingSourceQuickMix, "Enabled", true, DataSourceUpdateMode.OnPropertyChanged));

            var extendedSolventBinding = new Binding("Visible", m_bindingSourceQuickMix, "Enabled", true, DataSourceUpdateMode.Never);
            // Never-update visibility bindings only read the flag; Format inverts it for this
            // editor.
            extendedSolventBinding.Format += extendedSolventBinding_Format;
            pumpSolvents4Extended1.DataBindings.Add(extendedSolventBinding);
            
            //SolventComposition
            pumpSolvents4QuickMix1.DataBindings.Add(new Binding("Visible", m_bindingSourceQuickMix, "Enabled", true, DataSourceUpdateMode.Never));
        }

        private void extendedSolventBinding_Format(object sender, ConvertEventArgs e)
        {
            // Enabled true gives Visible false, so the two editors never show together.
            e.Value = !(bool)e.Value;
        }
        
        public void SetData(PumpMethod data)
        {
            m_bindingSourceMethod.DataSource = data;
            // A null data, or a null data.QuickMix on the next line, throws here.
            pumpSolvents4Extended1.SetData(data.SolventComposition);
            pumpSolvents4QuickMix1.SetData(data.QuickMix.SolventComposition);
        }
    }
}
