/*
 * Initialize fills the drop-down with the valve positions that map to a zero-based index and
 * preselects the position reported in status. OK builds a switch command from the config and sends
 * it through direct control with the chosen zero-based position. OK and Cancel both close the
 * dialog, whatever happens before.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.ColumnComp.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;

namespace Agilent.LCDrivers.RapidControl.ColumnComp.Actions
{
	/// <summary>
	/// Dialog of the column switching valve: offers the positions of the installed valve, starts on
	/// the position the compartment reports, and on OK switches the valve to the chosen one.
	/// </summary>
	internal class SetValvePosUI : ActionUIBase
	{
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboPosition;
		private Infragistics.Win.Misc.UltraButton ultraButtonOk;
		private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
		private HelpProvider helpProviderActionUI;

		public SetValvePosUI()
		{
			InitializeComponent();
			InitHelp(helpProviderActionUI, "RC1200ColumnCompEnu.chm", "LC_ColumnComp_Action_SwitchValve.htm");
		}

		public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
		{
			base.Initialize(configBO, statusBO, serviceProvider);

			// Only the numbered positions of the installed valve; "use current" and "next after
			// run" are method settings, not positions to switch to.
			List<EnumerationValue> positions = new List<EnumerationValue>();
			foreach (EnumerationValue value in ColumnCompMethod.GetValvePositionModeEnumStringList((ColumnCompConfig)configBO.Config))
			{
				// A negative zero-based index marks an entry that is not a real position, so only
				// values mapping to index 0 or above are kept.
				if (ColumnCompMethod.ValvePositionEnumToIntZeroBased((ValvePositionEnum)value.Value) >= 0)
					positions.Add(value);
			}
			ultraComboPosition.DisplayMember = "DisplayText";
			ultraComboPosition.ValueMember = "Value";
			ultraComboPosition.DataSource = positions;

			int current = ColumnCompStatus.ColumnValvePositionStateEnumToInt(((ColumnCompStatus)statusBO.Status).ColumnSwitchingValvePosition);
			// The reported position number is used directly as the list index. A value not below
			// the count falls back to the first entry, so with four positions a reported 5 selects
			// index 0.
			ultraComboPosition.SelectedIndex = current < positions.Count ? current : 0;
		}

		private void ultraButtonOk_Click(object sender, EventArgs e)
		{
			// With no selection no command is sent, but the dialog still closes below.
			if (ultraComboPosition.Value != null)
			{
				ColumnCompCommand_SwitchColumnValveType command = new ColumnCompCommand_SwitchColumnValveType((ColumnCompConfig)ConfigBO.Config);
				// The compartment counts its valve positions from zero.
				command.Position = ColumnCompMethod.ValvePositionEnumToIntZeroBased((ValvePositionEnum)ultraComboPosition.Value);
				CommandService.DoDirectControl(command);
			}
			DoClose();
		}

		private void ultraButtonCancel_Click(object sender, EventArgs e)
		{
			DoClose();
		}

		private void InitializeComponent()
		{
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraComboPosition = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
			this.helpProviderActionUI = new System.Windows.Forms.HelpProvider();
			this.ultraGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.ultraComboPosition);
			this.ultraGroupBox1.Location = new System.Drawing.Point(3, 3);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(274, 60);
			this.ultraGroupBox1.Text = DriverResources.String_Item_SetValvePosCaption;
			// 
			// ultraComboPosition
			// 
			this.ultraComboPosition.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ultraComboPosition.Location = new System.Drawing.Point(10, 24);
			this.ultraComboPosition.Name = "ultraComboPosition";
			this.ultraComboPosition.Size = new System.Drawing.Size(254, 21);
			// 
			// ultraButtonOk
			// 
			this.ultraButtonOk.Location = new System.Drawing.Point(121, 69);
			this.ultraButtonOk.Name = "ultraButtonOk";
			this.ultraButtonOk.Size = new System.Drawing.Size(75, 23);
			this.ultraButtonOk.Text = "OK";
			this.ultraButtonOk.Click += new System.EventHandler(this.ultraButtonOk_Click);
			// 
			// ultraButtonCancel
			// 
			this.ultraButtonCancel.Location = new System.Drawing.Point(202, 69);
			this.ultraButtonCancel.Name = "ultraButtonCancel";
			this.ultraButtonCancel.Size = new System.Drawing.Size(75, 23);
			this.ultraButtonCancel.Text = "Cancel";
			this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
			// 
			// SetValvePosUI
			// 
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.ultraButtonOk);
			this.Controls.Add(this.ultraButtonCancel);
			this.Name = "SetValvePosUI";
			this.Size = new System.Drawing.Size(280, 96);
			this.ultraGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
