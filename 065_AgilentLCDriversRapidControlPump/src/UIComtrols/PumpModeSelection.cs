/*
 * Binds a set of option buttons to a pump method's OperationMode through a binding source typed to
 * PumpMethod. The option list is fetched once in the constructor from a static PumpMethod call, so
 * it does not depend on the bound object. SetData only swaps the bound method, and a new choice
 * writes back as soon as it changes.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Agilent.LCDrivers.Pump.BusinessObjects;


namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    public partial class PumpModeSelection : Agilent.LCDrivers.RapidControl.UIControls.CommonBaseControl
    {

        //Bindingsourcen
        private BindingSource m_bindingSourceMode;
        

        #region Constructors
        
        public PumpModeSelection() : base()
        {

            InitializeComponent();
            m_bindingSourceMode = CreateBindingSource(typeof(PumpMethod));

            this.ultraOptionSetPumpMode.DataSource = PumpMethod.GetOperationModeEnumStringList();
            this.ultraOptionSetPumpMode.DisplayMember = "DisplayText";
            this.ultraOptionSetPumpMode.ValueMember = "Value";
            this.ultraOptionSetPumpMode.DataBindings.Add(new Binding("Value", m_bindingSourceMode, "OperationMode", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        #endregion


        public void SetData(PumpMethod data)
        {
            // Each call rebinds the option set to the given method.
            m_bindingSourceMode.DataSource = data;             
        }       
    }
}
