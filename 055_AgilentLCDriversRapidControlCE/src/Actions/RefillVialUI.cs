using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    /// <summary>
    /// User Interface for the refill vial command.
    /// </summary>
    internal partial class RefillVialUI : ActionUIBase
    {
        //Reference to the refill vial command object - this control is bound to it through the binding source
        CECommand_RefillVial m_RefillVial;
        readonly BindingSource m_bs = new BindingSource();
        int m_currentVial = 1;
        /// <summary>
        /// Binds to the command type first so the bindings and error provider can be created before
        /// any command instance exists; Initialize later swaps in the real object.
        /// </summary>
        public RefillVialUI()
        {
            InitializeComponent();
            this.errorProvider.DataSource = m_bs;

            m_bs.DataSource = typeof(CECommand_RefillVial);

            // Clearing first means designer-set bindings cannot duplicate the ones added here.
            ultraNumericEditorHeight.DataBindings.Clear();

            ultraNumericEditorHeight.DataBindings.Add("Value", m_bs, "Level", true, DataSourceUpdateMode.OnPropertyChanged);

            vialEditor.DataBindings.Clear();

            vialEditor.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithVialType;

            vialEditor.DisplayMember = "DisplayText";

            vialEditor.ValueMember = "Value";

            // Binding happens after DataSource, DisplayMember and ValueMember are set, so the
            // bound VialNumber maps to the list's Value column.
            vialEditor.DataBindings.Add(new Binding("Value", m_bs, "VialNumber", true, DataSourceUpdateMode.OnPropertyChanged));

            InitHelp(this.helpProviderActionUI, "RCCE7100Enu.chm", "LC_CE_Action_ReplenishVial.htm");

        }

        /// <summary>
        /// currentVial is only stored here. It is copied into the command in Initialize, so it
        /// takes effect only if Initialize runs after construction.
        /// </summary>
        public RefillVialUI(int currentVial)
            : this()
        {
            m_currentVial = currentVial;
        }

        /// <summary>
        /// Initializes the RefillVialUI with the Configuration Object as well as creates a new instance of CECommand_RefillVial object. 
        /// </summary>
        /// <param name="configBO">The configuration object corresponding to the device</param>
        /// <param name="statusBO">The status object corresponding to the device</param>
        /// <param name="serviceProvider">The serviceprovider which the object can use to find other services</param>
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);

            // A fresh command is made on each Initialize and starts at level 1.4, in the unit
            // shown by the height label, for the vial chosen by the item.
            m_RefillVial = new CECommand_RefillVial((CEConfig)ConfigBO.Config);
            m_RefillVial.Level = 1.4;
            m_RefillVial.Level_Unit = ultraLabelHeightUnit.Text;
            m_RefillVial.VialNumber = m_currentVial;

            // Swapping the binding source to the instance pushes these defaults into the editors.
            m_bs.DataSource = m_RefillVial;
            
            m_RefillVial.ObjectChanged += new EventHandler(m_RefillVial_ObjectChanged);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // Assumes Initialize has run; if it has not, m_RefillVial is null and this
                    // unsubscribe throws.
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
            // Base errors and command errors are combined, and OK is enabled only when the merged
            // list is empty, so every edit that raises ObjectChanged re-gates the button.
            List<Agilent.DriverBase.DriverBaseBO.BOValidationError> errorList = base.OnPerformBusinessValidation();
            errorList.AddRange(m_RefillVial.Validate());
            ultraButtonOk.Enabled = (errorList.Count <= 0);
            return errorList;
        }

        /// <summary>
        /// This method is called when the OK button is clicked. It executes the command and closes the User Control RefillVialUI.
        /// </summary>
        private void ultraButtonOk_Click(object sender, EventArgs e)
        {
            // Sends the bound command as it is now. It assumes validation has already kept OK
            // disabled for invalid input.
            CommandService.DoDirectControl(m_RefillVial);
            DoClose();
        }

        /// <summary>
        /// This method is called when the Cancel button is clicked. It closes the User Control RefillVialUI.
        /// </summary>
        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            DoClose();
        }
    }
}
