/*
 * Dialog for editing the position cluster partner of one FlexCube valve, the left or the right.
 * The constructor builds the controls, hands them to the base and records the valve side.
 * OnDeviceSettingsChanged reads that valve's PositionClusterPartner from the device settings and
 * loads it into the embedded control. OK runs the base handling first and then
 * UpdateDeviceSettings. Business validation also refreshes the control's grid. Dispose clears data
 * bindings through ClearDataBindings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.FlexCube.UIControls;
using Agilent.LCDrivers.FlexCube.BusinessObjects;




namespace Agilent.LCDrivers.RapidControl.FlexCube.Actions
	{
	/// <summary>
	/// Implements the position cluster dialog box for a FlexCube valve
	/// </summary>
	partial class PositionClusterUI :RCDriverBase.Actions.ControlUIBase
		{
		#region Static Fields
		/// <summary>
		/// The base receives the help file and default page in the constructor, together with the
		/// help provider and help button.
		/// </summary>
		private const string HELP_FILE_NAME = "RC1200FlexibleCubeEnu.chm";
		private const string DEFAULT_HELP_PAGE = "LC_FlexCube_Control_SelectSlaves.htm";
		#endregion

		#region Private Fields
		/// <summary>
		/// Chooses which valve's settings OnDeviceSettingsChanged reads; it is only set in the
		/// constructor.
		/// </summary>
		private bool m_isRightValve;
	
		#endregion

		#region Constructors
		/// <summary>
		/// Contructor taking the valve side
		/// </summary>
		public PositionClusterUI(bool isRightValve)
			{
			InitializeComponent();
			// InitializeComponent must run first, because these designer-created controls are
			// passed to the base here.
			this.InitializeControls(this.helpProviderControlUI, HELP_FILE_NAME, DEFAULT_HELP_PAGE,
				this.ultraButtonHelp, this.ultraButtonOK, this.ultraButtonCancel, this.ultraGroupBoxWait);
			m_isRightValve = isRightValve;
			}
		#endregion

		#region Public Methods

		#region IDriverItem Members
		public override void Initialize(IGenericLCConfigBO theConfigBO, IGenericLCStatusBO theStatusBO, System.IServiceProvider serviceProvider)
			{
			base.Initialize(theConfigBO, theStatusBO, serviceProvider);
			FlexCubeConfigBO flexCubeConfigBO	= (FlexCubeConfigBO)theConfigBO;
			}
		#endregion
		#endregion
		#region Protected Methods
		protected override void OnDeviceSettingsChanged()
			{
			base.OnDeviceSettingsChanged();
			// The left valve is read by default and replaced by the right one when m_isRightValve
			// is true; DeviceSettings must be a FlexCubeDeviceSettings or the cast throws.
			PositionClusterPartnerType partnerValue=((FlexCubeDeviceSettings)DeviceSettingsBO.DeviceSettings).ValveLeft.PositionClusterPartner;
			if (m_isRightValve)
				partnerValue= ((FlexCubeDeviceSettings)DeviceSettingsBO.DeviceSettings).ValveRight.PositionClusterPartner; 

			// Sizing the scroll area after SetData lets the panel scroll over the control's full
			// width and height.
			this.positionClusterControl1.SetData(partnerValue,RapidControl.FlexCube.Resources.DriverResources.String_PositionClusterGroupBoxHeader);
			//Set Scrool inforamtiuon for the panel container.
			this.panelScrollPanel.AutoScrollMinSize = new Size(positionClusterControl1.Width, positionClusterControl1.Height);
			}

		protected override void OnOkClicked()
			{
			base.OnOkClicked();
			//Call your own update method here that updates the device settings object
			//with the values from the controls.
			UpdateDeviceSettings();
			}

		protected override List<Agilent.DriverBase.DriverBaseBO.BOValidationError> OnPerformBusinessValidation()
			{
			List<Agilent.DriverBase.DriverBaseBO.BOValidationError> errors = base.OnPerformBusinessValidation();
			// Refreshing the grid adds no errors; the base's error list is returned unchanged.
			this.positionClusterControl1.RefeshCellsAndRows();

			return errors;
			}
		/// <summary>
		/// Depth first: every child's bindings are cleared before the parent's own.
		/// </summary>
		private static void ClearDataBindings(Control control)
			{
			foreach (Control control2 in control.Controls)
				{
				ClearDataBindings(control2);
				}
			control.DataBindings.Clear();
			}
	

		#endregion

		}
	}
