/*
 * Dialog panel for editing and sending prep purging parameters. Initialize creates an empty
 * parameter command and requests the device's current parameters, passing itself as the requester.
 * SetResponse deserializes the reply into that command and loads it into the embedded
 * CommandPrepPurging editor. Start validates the editor input and sends the command by direct
 * control before closing, while Cancel closes without sending.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.Misc;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
	/// <summary>
	/// Summary description for PrepPurgingUI.
	/// </summary>
	internal class PrepPurgingUI : ActionUIBase, IResponseRequester
	{
		/// <summary>
		/// Command object that is filled from the device reply and later sent on Start; it exists
		/// only after Initialize ran with a config.
		/// </summary>
		private PumpCommand_CommandPrepPurgingParametersType    m_commandPrepPurgingParameters;
		private PumpCommandBO									m_commandBO;
		#region Properties
		/// <summary>
		/// Created on first use from the current pump config and then reused; only SetResponse
		/// reads it.
		/// </summary>
		private PumpCommandBO CommandBO
		{
			get
			{
				if (m_commandBO == null)
				{
					m_commandBO = new PumpCommandBO((PumpConfig)ConfigBO.Config);
				}
				return m_commandBO;
			}
		}
		#endregion
 		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.HelpProvider helpProviderPrepPurging;
		private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
		private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
		private Infragistics.Win.Misc.UltraButton ultraButtonStart;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPurgeUI;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPurgeParameters;
		private CommandPrepPurging commandPrepPurging;
		public PrepPurgingUI() : base()
		{
			InitializeComponent();
			this.InitHelp( helpProviderPrepPurging, "RC1200PumpsEnu.chm", "LC_PrepPump_Control_SystemPurge.htm");
		}
		
		public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
		{
			base.Initialize (configBO, statusBO, serviceProvider);

			if (ConfigBO != null)
			{
				m_commandPrepPurgingParameters = new PumpCommand_CommandPrepPurgingParametersType(ConfigBO.Config as PumpConfig);

				IControlCommandService ccs = (IControlCommandService)ServiceProvider.GetService(typeof(IControlCommandService));
				PumpRequest_GetPrepPurgingParametersType getPurgePrepParaRequest = new PumpRequest_GetPrepPurgingParametersType((PumpConfig)ConfigBO.Config);
				// The reply comes back through SetResponse; the parameter command is created
				// before the request so the reply has a target to copy into.
				ccs.RequestResponse(getPurgePrepParaRequest, this);
			}
		}

		#region private functions
		#region App Control UI event handler functions
		private void ultraButtonStart_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Invalid input returns without sending or closing, leaving the user in the
				// dialog.
				if (!this.commandPrepPurging.ValidateInput())
				{
					return;
				}

				IControlCommandService ccs = (IControlCommandService)ServiceProvider.GetService(typeof(IControlCommandService));
				ccs.DoDirectControl(m_commandPrepPurgingParameters);
			}
			catch (Exception ex)
			{
				// Any exception from validation or sending is shown in a message box and the
				// dialog stays open.
				MessageBox.Show(this, ex.Message);
				return;
			}

			// Reached only after a send; after an exception the dialog stays open.
			DoClose();		
		}

		private void ultraButtonCancel_Click(object sender, System.EventArgs e)
		{
			DoClose();
		}

		private void ultraButtonHelp_Click(object sender, System.EventArgs e)
		{
			ShowHelp();
		}
		#endregion
		#endregion

		#region IResponseRequester Members

		public void SetResponse(IResponse response)
		{
			// Responses of any other type are ignored, so the editor keeps its previous contents.
			var responseCast = response as PumpResponse_ReturnPrepPurgingParametersType;

			if (responseCast != null)
			{
				// The reply carries the settings in serialized form; they are deserialized and
				// copied into the existing command object, which is then shown in the editor.
				CommandBaseType commandPrepPurgingParametersType = CommandBO.Deserialize(responseCast.PrepPurgingParametersSettings);
				m_commandPrepPurgingParameters.CopyFrom(commandPrepPurgingParametersType);
				this.commandPrepPurging.SetData(m_commandPrepPurgingParameters);
			}
		}

		#endregion
		#region Windows Form Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrepPurgingUI));
            this.helpProviderPrepPurging = new System.Windows.Forms.HelpProvider();
            this.commandPrepPurging = new Agilent.LCDrivers.RapidControl.Pump.UIComtrols.CommandPrepPurging();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonStart = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxPurgeUI = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxPurgeParameters = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.commandPrepPurging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurgeUI)).BeginInit();
            this.ultraGroupBoxPurgeUI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurgeParameters)).BeginInit();
            this.ultraGroupBoxPurgeParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // commandPrepPurging
            // 
            resources.ApplyResources(this.helpProviderPrepPurging, "helpProviderPrepPurging");
            this.commandPrepPurging.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.commandPrepPurging, "commandPrepPurging");
            this.commandPrepPurging.Name = "commandPrepPurging";
            this.helpProviderPrepPurging.SetShowHelp(this.commandPrepPurging, ((bool)(resources.GetObject("commandPrepPurging.ShowHelp"))));
            // 
            // ultraButtonHelp
            // 
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            this.ultraButtonHelp.Click += new System.EventHandler(this.ultraButtonHelp_Click);
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
            // 
            // ultraButtonStart
            // 
            resources.ApplyResources(this.ultraButtonStart, "ultraButtonStart");
            this.ultraButtonStart.Name = "ultraButtonStart";
            this.ultraButtonStart.Click += new System.EventHandler(this.ultraButtonStart_Click);
            // 
            // ultraGroupBoxPurgeUI
            // 
            this.ultraGroupBoxPurgeUI.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.BoxControlBorder;
            this.ultraGroupBoxPurgeUI.Controls.Add(this.ultraGroupBoxPurgeParameters);
            this.ultraGroupBoxPurgeUI.Controls.Add(this.ultraButtonHelp);
            this.ultraGroupBoxPurgeUI.Controls.Add(this.ultraButtonStart);
            this.ultraGroupBoxPurgeUI.Controls.Add(this.ultraButtonCancel);
            resources.ApplyResources(this.ultraGroupBoxPurgeUI, "ultraGroupBoxPurgeUI");
            this.ultraGroupBoxPurgeUI.Name = "ultraGroupBoxPurgeUI";
            // 
            // ultraGroupBoxPurgeParameters
            // 
            resources.ApplyResources(this.ultraGroupBoxPurgeParameters, "ultraGroupBoxPurgeParameters");
            this.ultraGroupBoxPurgeParameters.Controls.Add(this.commandPrepPurging);
            this.ultraGroupBoxPurgeParameters.Name = "ultraGroupBoxPurgeParameters";
            // 
            // PrepPurgingUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxPurgeUI);
            this.helpProviderPrepPurging.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderPrepPurging.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.MinimumSize = new System.Drawing.Size(500, 120);
            this.Name = "PrepPurgingUI";
            this.helpProviderPrepPurging.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.commandPrepPurging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurgeUI)).EndInit();
            this.ultraGroupBoxPurgeUI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurgeParameters)).EndInit();
            this.ultraGroupBoxPurgeParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
