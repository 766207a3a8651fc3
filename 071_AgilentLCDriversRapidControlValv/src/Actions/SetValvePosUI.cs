/*
 * Lets the user pick a valve position from a drop-down and sends it as a direct-control switch
 * command. The constructor builds the controls and creates the BindingSource that the error
 * provider watches. Initialize then makes the command object, binds the combo's Value to its
 * Position through that BindingSource, and fills the combo from the status position descriptions.
 * OK sends the command and closes; Cancel only closes.
 */
using System;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LabDeviceToolkit.IO.AgilentLC;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

namespace Agilent.LCDrivers.RapidControl.Valve.Actions
{
	internal partial class SetValvePosUI : ActionUIBase
	{
		private ValveCommand_SwitchPositionType					m_Position;
		private BindingSource													m_bs;

		public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
		{
			base.Initialize (configBO, statusBO, serviceProvider);

			m_Position = new ValveCommand_SwitchPositionType( (ValveConfig)base.ConfigBO.Config);
			// Default used when the device reports no usable position.
			m_Position.Position = 1;

			ultraComboPosition.DataBindings.Add("Value", m_bs, "Position", true, DataSourceUpdateMode.OnPropertyChanged);

			// Only a reported position above 0 replaces the default of 1. For example, status 2
			// gives command Position 2, while status 0 keeps 1.
			if (((ValveStatusBO)statusBO).Status.Position > 0)
			{
				m_Position.Position = ((ValveStatusBO)statusBO).Status.Position;
			}
			
            // The DataSource is assigned only after Position has its final value.
            m_bs.DataSource = m_Position;

			ultraComboPosition.DataSource = ((ValveStatus)statusBO.Status).PositionDescriptions;
			ultraComboPosition.DisplayMember = "PositionNameAndDescription";
			ultraComboPosition.ValueMember = "Position";
			// Only the PositionNameAndDescription column stays visible, widened to the combo's
			// width; every other column, including the Position value member, is hidden.
			foreach (var column in ultraComboPosition.DisplayLayout.Bands[0].Columns)
			{
				if (column.Key == "PositionNameAndDescription")
					column.Width = ultraComboPosition.Width;
				else
					column.Hidden = true;
			}
			ultraComboPosition.DisplayLayout.Bands[0].ColHeadersVisible = false;

		}
		
		public SetValvePosUI()
		{
			InitializeComponent ();
			InitHelp(helpProviderActionUI, "RC1200ValvesEnu.chm", "LC_Valve_Action_SwitchValve.htm");
			// Created here rather than in Initialize, because Initialize binds the combo to it.
			m_bs = new BindingSource();
			errorProvider.DataSource = m_bs;
		}

		private void ultraButtonOk_Click(object sender, EventArgs e)
		{
			// m_Position holds whatever the combo last wrote through the binding, which updates on
			// each property change.
			base.CommandService.DoDirectControl (m_Position);
			// close the container
			base.DoClose ();
		}

		private void ultraButtonCancel_Click(object sender, EventArgs e)
		{
			//close
			base.DoClose ();
		}
	}
}
