/*
 * Valve control dialog built on ControlUIBase that adds a pressure-cluster-partner limit editor.
 * The editor is shown only when the device reports that it supports a cluster partner. Initialize
 * hides the editor and shrinks the dialog when that support is missing. When device settings
 * change, the editor is loaded from them under the same capability check. Validation refreshes the
 * editor's state, and OK writes device settings back once the base OK handling has run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.RapidControl.Valve.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Valve.ModuleAccess;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

namespace Agilent.LCDrivers.RapidControl.Valve.Actions
{
  internal class ControlUI : ControlUIBase
  {
    private System.ComponentModel.IContainer components;
    
    private UltraButton ultraButtonHelp;
    private UltraButton ultraButtonCancel;
    private UltraButton ultraButtonOK;
    private UltraGroupBox ultraGroupBox2;
    private ErrorProvider errorProvider;
    private UltraGroupBox ultraGroupBoxWait;
    private UltraLabel ultraLabelWait;
    private System.Windows.Forms.HelpProvider helpProviderControlUI;
    private UltraPictureBox ultraPictureBoxColumnSwitchingValve10_1_2;
    private TableLayoutPanel tableLayoutPanel1;
    private DefinePressureLimitCluster definePressureLimitCluster;

    public ControlUI()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      // Hands the help file, help topic, buttons and wait group box to the base class; it must
      // follow InitializeComponent, because these fields are null until the designer code creates
      // them.
      InitializeControls(helpProviderControlUI, "RC1200ValvesEnu.chm",
        "LC_Valves_Control.htm", ultraButtonHelp, ultraButtonOK, ultraButtonCancel, ultraGroupBoxWait);

    }

    public override void Initialize(IGenericLCConfigBO theConfigBO, IGenericLCStatusBO theStatusBO, IServiceProvider serviceProvider)
    {
      base.Initialize(theConfigBO, theStatusBO, serviceProvider);
      
      // A direct cast, so a config object of any other type throws InvalidCastException here.
      ValveConfigBO configBO=(ValveConfigBO)theConfigBO;
      // hide Pressure Cluster Limit control if not supported by device
      if (!configBO.Config.DeviceCapability.SupportedValveCapabilities.IsPressureClusterPartnerSupported)
      {
        definePressureLimitCluster.Visible = false;
        // Subtracting the hidden editor's height keeps its empty space from showing in the dialog.
        this.Height -= this.definePressureLimitCluster.Height;
      }
    }

    protected override void OnDeviceSettingsChanged()
    {
      base.OnDeviceSettingsChanged();
      
      ValveConfigBO configBO = (ValveConfigBO)ConfigBO;
      ValveDeviceSettingsBO deviceSettingsBO = (ValveDeviceSettingsBO)DeviceSettingsBO;
      
      // setup Pressure Cluster Limit control with device settings values
      if (configBO.Config.DeviceCapability.SupportedValveCapabilities.IsPressureClusterPartnerSupported)
      {
        // When the device does not support a partner, the editor is left with its designer
        // defaults.
        definePressureLimitCluster.SetData(deviceSettingsBO.DeviceSettings.PressureClusterPartner);
      }
    }
    
    protected override void OnOkClicked()
    {
      base.OnOkClicked();
      // Device settings are updated only after the base OK handling has run.
      this.UpdateDeviceSettings();
    }

    protected override List<BOValidationError> OnPerformBusinessValidation()
    {
      List<BOValidationError> listErrors = base.OnPerformBusinessValidation();

      // Update inner state of Pressure Cluster Limit control
      definePressureLimitCluster.RefreshControls();

      // The base list is returned as is; the refresh above adds no errors of its own here.
      return listErrors;
    }
    
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Owned components are released only on an explicit Dispose, not when called from a
      // finalizer.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Resource keys match the field names, and each BeginInit/SuspendLayout above is paired with
    /// an EndInit/ResumeLayout at the end.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlUI));
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
      this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
      this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
      this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.definePressureLimitCluster = new DefinePressureLimitCluster();
      this.ultraGroupBoxWait = new Infragistics.Win.Misc.UltraGroupBox();
      this.ultraLabelWait = new Infragistics.Win.Misc.UltraLabel();
      this.ultraPictureBoxColumnSwitchingValve10_1_2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.helpProviderControlUI = new System.Windows.Forms.HelpProvider();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
      this.ultraGroupBox2.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.definePressureLimitCluster)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).BeginInit();
      this.ultraGroupBoxWait.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // ultraButtonHelp
      // 
      resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
      this.ultraButtonHelp.Name = "ultraButtonHelp";
      this.helpProviderControlUI.SetShowHelp(this.ultraButtonHelp, ((bool)(resources.GetObject("ultraButtonHelp.ShowHelp"))));
      // 
      // ultraButtonCancel
      // 
      resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
      this.ultraButtonCancel.Name = "ultraButtonCancel";
      this.helpProviderControlUI.SetShowHelp(this.ultraButtonCancel, ((bool)(resources.GetObject("ultraButtonCancel.ShowHelp"))));
      // 
      // ultraButtonOK
      // 
      resources.ApplyResources(this.ultraButtonOK, "ultraButtonOK");
      this.ultraButtonOK.Name = "ultraButtonOK";
      this.helpProviderControlUI.SetShowHelp(this.ultraButtonOK, ((bool)(resources.GetObject("ultraButtonOK.ShowHelp"))));
      // 
      // ultraGroupBox2
      // 
      this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
      this.ultraGroupBox2.Controls.Add(this.tableLayoutPanel1);
      this.ultraGroupBox2.Controls.Add(this.ultraButtonHelp);
      this.ultraGroupBox2.Controls.Add(this.ultraButtonCancel);
      this.ultraGroupBox2.Controls.Add(this.ultraButtonOK);
      this.ultraGroupBox2.Controls.Add(this.ultraGroupBoxWait);
      resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
      this.ultraGroupBox2.Name = "ultraGroupBox2";
      this.helpProviderControlUI.SetShowHelp(this.ultraGroupBox2, ((bool)(resources.GetObject("ultraGroupBox2.ShowHelp"))));
      // 
      // tableLayoutPanel1
      // 
      resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
      this.tableLayoutPanel1.Controls.Add(this.definePressureLimitCluster, 0, 0);
      this.tableLayoutPanel1.Cursor = System.Windows.Forms.Cursors.Default;
      this.helpProviderControlUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.helpProviderControlUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
      // 
      // definePressureLimitCluster
      // 
      this.definePressureLimitCluster.BackColor = System.Drawing.SystemColors.Control;
      this.tableLayoutPanel1.SetColumnSpan(this.definePressureLimitCluster, 2);
      resources.ApplyResources(this.definePressureLimitCluster, "definePressureLimitCluster");
      this.helpProviderControlUI.SetHelpKeyword(this.definePressureLimitCluster, resources.GetString("definePressureLimitCluster.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.definePressureLimitCluster, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("definePressureLimitCluster.HelpNavigator"))));
      this.definePressureLimitCluster.Name = "definePressureLimitCluster";
      this.helpProviderControlUI.SetShowHelp(this.definePressureLimitCluster, ((bool)(resources.GetObject("definePressureLimitCluster.ShowHelp"))));
      // 
      // ultraGroupBoxWait
      // 
      resources.ApplyResources(this.ultraGroupBoxWait, "ultraGroupBoxWait");
      this.ultraGroupBoxWait.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
      this.ultraGroupBoxWait.Controls.Add(this.ultraLabelWait);
      this.ultraGroupBoxWait.Controls.Add(this.ultraPictureBoxColumnSwitchingValve10_1_2);
      this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxWait, resources.GetString("ultraGroupBoxWait.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxWait.HelpNavigator"))));
      this.ultraGroupBoxWait.Name = "ultraGroupBoxWait";
      this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxWait, ((bool)(resources.GetObject("ultraGroupBoxWait.ShowHelp"))));
      // 
      // ultraLabelWait
      // 
      resources.ApplyResources(this.ultraLabelWait, "ultraLabelWait");
      resources.ApplyResources(appearance1, "appearance1");
      this.ultraLabelWait.Appearance = appearance1;
      this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelWait, resources.GetString("ultraLabelWait.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWait.HelpNavigator"))));
      this.ultraLabelWait.Name = "ultraLabelWait";
      this.helpProviderControlUI.SetShowHelp(this.ultraLabelWait, ((bool)(resources.GetObject("ultraLabelWait.ShowHelp"))));
      // 
      // ultraPictureBoxColumnSwitchingValve10_1_2
      // 
      resources.ApplyResources(this.ultraPictureBoxColumnSwitchingValve10_1_2, "ultraPictureBoxColumnSwitchingValve10_1_2");
      this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowColor = System.Drawing.Color.Empty;
      this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowDepth = ((byte)(0));
      this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      this.helpProviderControlUI.SetHelpKeyword(this.ultraPictureBoxColumnSwitchingValve10_1_2, resources.GetString("ultraPictureBoxColumnSwitchingValve10_1_2.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.HelpNavigator"))));
      this.ultraPictureBoxColumnSwitchingValve10_1_2.Image = ((object)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.Image")));
      this.ultraPictureBoxColumnSwitchingValve10_1_2.ImageTransparentColor = System.Drawing.Color.White;
      this.ultraPictureBoxColumnSwitchingValve10_1_2.Name = "ultraPictureBoxColumnSwitchingValve10_1_2";
      this.helpProviderControlUI.SetShowHelp(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((bool)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.ShowHelp"))));
      // 
      // errorProvider
      // 
      this.errorProvider.ContainerControl = this;
      // 
      // helpProviderControlUI
      // 
      resources.ApplyResources(this.helpProviderControlUI, "helpProviderControlUI");
      // 
      // ControlUI
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.ultraGroupBox2);
      this.Name = "ControlUI";
      this.helpProviderControlUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
      this.ultraGroupBox2.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.definePressureLimitCluster)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).EndInit();
      this.ultraGroupBoxWait.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

  }
}
