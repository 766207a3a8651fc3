using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    /// <summary>
    /// User Interface for the empty vial command.
    /// </summary>
    internal partial class EmptyVialUI : ActionUIBase
    {
        //Reference to the vial command object - this control is bound to it through the binding source
        CECommand_RefillVial m_RefillVial;
        readonly BindingSource m_bs = new BindingSource();
        int m_currentVial = 1;
        /// <summary>
        /// Binds to the command type until Initialize supplies an instance, so the bindings and
        /// error provider can be set up before Initialize runs.
        /// </summary>
        public EmptyVialUI()
        {
            InitializeComponent();
            this.errorProvider.DataSource = m_bs;

            m_bs.DataSource = typeof(CECommand_RefillVial);

            ultraNumericEditorHeight.DataBindings.Clear();

            ultraNumericEditorHeight.DataBindings.Add("Value", m_bs, "Level", true, DataSourceUpdateMode.OnPropertyChanged);

            vialEditor.DataBindings.Clear();

            // Vial list and display/value members are set before the Value binding is added, so
            // VialNumber resolves against the list's Value column.
            vialEditor.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithVialType;

            vialEditor.DisplayMember = "DisplayText";

            vialEditor.ValueMember = "Value";

            vialEditor.DataBindings.Add(new Binding("Value", m_bs, "VialNumber", true, DataSourceUpdateMode.OnPropertyChanged));

            InitHelp(this.helpProviderActionUI, "RCCE7100Enu.chm", "LC_CE_Action_ReplenishVial.htm");

        }

        /// <summary>
        /// Only stores the vial; it reaches the command in Initialize.
        /// </summary>
        public EmptyVialUI(int currentVial)
            : this()
        {
            m_currentVial = currentVial;
        }

        /// <summary>
        /// Initializes the EmptyVialUI with the Configuration Object as well as creates a new instance of CECommand_RefillVial object. 
        /// </summary>
        /// <param name="configBO">The configuration object corresponding to the device</param>
        /// <param name="statusBO">The status object corresponding to the device</param>
        /// <param name="serviceProvider">The serviceprovider which the object can use to find other services</param>
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);

            // This dialog builds the same command type as the refill dialog, with the same
            // defaults: level 1.4 in the height label's unit and the chosen vial.
            m_RefillVial = new CECommand_RefillVial((CEConfig)ConfigBO.Config);
            m_RefillVial.Level = 1.4;
            m_RefillVial.Level_Unit = ultraLabelHeightUnit.Text;
            m_RefillVial.VialNumber = m_currentVial;

            // Assigning the instance to the binding source shows these defaults in the editors.
            m_bs.DataSource = m_RefillVial;
            
            m_RefillVial.ObjectChanged += new EventHandler(m_RefillVial_ObjectChanged);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // Assumes Initialize has run; otherwise m_RefillVial is null here.
                    m_RefillVial.ObjectChanged -= new EventHandler(m_RefillVial_ObjectChanged);

                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Handles the ObjectChanged event of the m_RefillVial object. This method performs the business validation
        /// </summary>
        void m_RefillVial_ObjectChanged(object sender, EventArgs e)
        {
            PerformBusinessValidation();
        }

        /// <summary>
        /// Performs the business validation
        /// </summary>
        protected override List<Agilent.DriverBase.DriverBaseBO.BOValidationError> OnPerformBusinessValidation()
        {
            // OK is enabled only when the base errors and the command's own errors together are
            // zero.
            List<Agilent.DriverBase.DriverBaseBO.BOValidationError> errorList = base.OnPerformBusinessValidation();
            errorList.AddRange(m_RefillVial.Validate());
            ultraButtonOk.Enabled = (errorList.Count <= 0);
            return errorList;
        }

        /// <summary>
        /// This method is called when the OK button is clicked. It executes the command and closes the User Control EmptyVialUI.
        /// </summary>
        private void ultraButtonOk_Click(object sender, EventArgs e)
        {
            // Detaching before sending means later changes to the command during execution or
            // close do not trigger validation on a closing control.
            m_RefillVial.ObjectChanged -= new EventHandler(m_RefillVial_ObjectChanged);
            CommandService.DoDirectControl(m_RefillVial);
            DoClose();
        }

        /// <summary>
        /// This method is called when the Cancel button is clicked. It closes the User Control EmptyVialUI.
        /// </summary>
        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            DoClose();
        }
    }
}
