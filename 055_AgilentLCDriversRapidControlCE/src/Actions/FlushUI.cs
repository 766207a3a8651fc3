using System;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.CE.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
	/// <summary>
	/// Summary description for FlushUI.
	/// </summary>
	public partial class FlushUI : ActionUIBase
	{
		/// <summary>
		/// The command is created in Initialize, so it stays null until Initialize runs and the Run
		/// button depends on that having happened.
		/// </summary>
		private CECommand_Flush m_Flush; //Flush command object.
		//BindingSource linking configuration data with user interface data bindings.
		private readonly BindingSource m_bs = new BindingSource();

		/// <summary>
		/// Constructor
		/// </summary>
		public FlushUI() 
			:base()
		{
			InitializeComponent();

			// Tying the error provider to the same binding source lets validation errors on the
			// bound command show against the editor.
			errorProvider.DataSource = m_bs;

			// Clearing first keeps a second "Value" binding from being added on top of any binding
			// the designer left in place.
			ultraNumericEditorFor.DataBindings.Clear();

			// OnPropertyChanged pushes each edit straight into Duration, so Run sends the value on
			// screen even if the editor never loses focus.
			this.ultraNumericEditorFor.DataBindings.Add("Value", m_bs, "Duration", true,
				DataSourceUpdateMode.OnPropertyChanged);

			InitHelp(helpProviderActionUI, "RCCE7100Enu.chm", "LC_CE_Action_Flush.htm");
		}

		/// <summary>
		/// Initialize.
		/// </summary>
		/// <param name="configBO">Config business object.</param>
		/// <param name="statusBO">Status business object.</param>
		/// <param name="serviceProvider">Service provider.</param>
		public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
		{
			base.Initialize(configBO, statusBO, serviceProvider);

			this.m_Flush = new CECommand_Flush((CEConfig)base.ConfigBO.Config);
			// The default of 5 seconds sits inside the editor's range of 1 to 10000.
			this.m_Flush.Duration = 5;

			this.m_bs.DataSource = m_Flush;
		}

		/// <summary>
		/// ' The Run Button.
		/// </summary>		
		private void ultraButtonOk_Click(object sender, EventArgs e)
		{
			// The command is sent as it stands, with no further check of Duration here before the
			// form closes.
			CommandService.DoDirectControl(m_Flush);
			DoClose();
		}

		/// <summary>
		/// Cancel button pressed.
		/// </summary>
        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            DoClose();
        }

	}
}
