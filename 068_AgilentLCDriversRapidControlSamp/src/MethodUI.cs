/*
 * A method editor control for a sampler driver that lays out its settings panels, binds the
 * thermostat, analysis-enable and purge controls to the current method, and hands each sub-editor
 * its slice of that method. The constructor builds a chain of binding sources against the
 * SamplerMethod type, so bindings can exist before any method object is loaded. On the first
 * configuration change, the code does four things: it chooses which injection, auxiliary,
 * high-throughput, cleaning and plug-filling panels to show from the device capabilities; it
 * points the root binding source at the real method; it feeds the sub-editors; and it sizes the
 * scroll areas from the heights of the visible panels. The read-only state later switches the
 * general group and every explorer bar group container on or off together.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.Sampler.Resources;
using Infragistics.Win.UltraWinExplorerBar;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ApplicationCustomization;
using Infragistics.Win.UltraWinEditors;


namespace Agilent.LCDrivers.RapidControl.Sampler
{
	/// <summary>
	/// Method editor of the sampler driver.
	/// </summary>
	public class MethodUI : LCMethodUIBase, IDefaultFocusControl
	{
		/// <summary>
		/// Disposed in Dispose only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panelDevice;
		private Infragistics.Win.Misc.UltraLabel ultraLabelDevice;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxDevice;
		private System.Windows.Forms.Panel panelControls;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxGeneral;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGeneral;
		private System.Windows.Forms.Panel panelTime;
		private Agilent.LCDrivers.RapidControl.UIControls.PostTimeUserCtrl postTimeUserCtrl1;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBar1;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl2;
		/// <summary>
		/// ALS injection editor; OnConfigChanged shows at most one of this, injWps and
		/// samplerInjectionModesDL, depending on the device capabilities.
		/// </summary>
		private SamplerInjectionModesALS injAls;
		private System.Windows.Forms.Panel panelInjMode;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl4;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl6;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl7;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl8;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl9;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl10;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl11;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl12;
		private Agilent.LCDrivers.RapidControl.UIControls.TimeTableUserCtrl timeTableUserCtrl1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Panel panelAux;
		private SamplerAuxiliaryALS auxAls;
		private SamplerAuxiliaryWPS auxWps;
		private Agilent.LCDrivers.RapidControl.UIControls.PretreatmentUserCtrl pretreatmentUserCtrl1;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private SamplerInjectorCleaning samplerInjectorCleaning;
		private SamplerValveCleaning samplerValveCleaning;
		private System.Windows.Forms.Panel panelHighThroughput;
		private SamplerHighThroughputALS highThroughputALS;
		private SamplerHighThroughputWPS highThroughputWPS;
		private Agilent.LCDrivers.RapidControl.UIControls.ExternalContacts externalContacts1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxEnableAnalysis;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetEnableAnalysis;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxThermostat;
		private Infragistics.Win.Misc.UltraLabel ultraLabelThermostat;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorThermostat;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetThermostat;
		private SamplerInjectionModesWPS injWps;
		private System.Windows.Forms.HelpProvider helpProviderMethodUI;
		private Agilent.LCDrivers.RapidControl.UIControls.StopTime4InjectorsUserCtrl stopTimeUserCtrl1;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxMonexDevice;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxEnableNSBF;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorEnableNSBF;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxFlexcubePurge;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorSolvent3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorSolvent2;
		private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboPurgeFlow;
		private Infragistics.Win.Misc.UltraLabel ultraLabelPurgeFlowUnit;
		private Infragistics.Win.Misc.UltraLabel ultraLabelPurgeDurationUnit;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorSolvent1;
		private Infragistics.Win.Misc.UltraLabel ultraLabelPurgeDuration;
		private Infragistics.Win.Misc.UltraLabel ultraLabelPurgeFlow;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorPurgeDuration;
		private Agilent.LCDrivers.RapidControl.Sampler.UIControls.SamplerHighThroughputDL samplerHighThroughputDL;
		private Agilent.LCDrivers.RapidControl.Sampler.UIControls.SamplerDualLoopInjectorCleaning samplerDualLoopInjectorCleaning;
		private Agilent.LCDrivers.RapidControl.Sampler.UIControls.SamplerAuxiliaryDL auxDL;
		private Agilent.LCDrivers.RapidControl.Sampler.UIControls.PlugFilling plugFilling;
		private Agilent.LCDrivers.RapidControl.Sampler.UIControls.SamplerInjectionModesDL samplerInjectionModesDL;
		/// <summary>
		/// Root binding source: it is typed as SamplerMethod in the constructor and set to
		/// MethodBO.Method in OnConfigChanged.
		/// </summary>
		private System.Windows.Forms.BindingSource m_bindingSourceMethod;
		/// <summary>
		/// Child source over the root's Thermostat member, so thermostat bindings follow whichever
		/// method the root holds.
		/// </summary>
		private System.Windows.Forms.BindingSource m_bindingSourceThermostat;
		/// <summary>
		/// Child source over the root's NSBFSettings member, feeding the purge controls.
		/// </summary>
		private System.Windows.Forms.BindingSource m_bindingSourceNSBFSettings;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit dispose, not during finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base is always called last so that base control cleanup still runs.
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MethodUI));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            this.ultraExplorerBarContainerControl10 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxThermostat = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelThermostat = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorThermostat = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraOptionSetThermostat = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxEnableAnalysis = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetEnableAnalysis = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.panelAux = new System.Windows.Forms.Panel();
            this.auxDL = new Agilent.LCDrivers.RapidControl.Sampler.UIControls.SamplerAuxiliaryDL();
            this.auxAls = new Agilent.LCDrivers.RapidControl.Sampler.SamplerAuxiliaryALS();
            this.auxWps = new Agilent.LCDrivers.RapidControl.Sampler.SamplerAuxiliaryWPS();
            this.panelHighThroughput = new System.Windows.Forms.Panel();
            this.samplerHighThroughputDL = new Agilent.LCDrivers.RapidControl.Sampler.UIControls.SamplerHighThroughputDL();
            this.highThroughputWPS = new Agilent.LCDrivers.RapidControl.Sampler.SamplerHighThroughputWPS();
            this.highThroughputALS = new Agilent.LCDrivers.RapidControl.Sampler.SamplerHighThroughputALS();
            this.plugFilling = new Agilent.LCDrivers.RapidControl.Sampler.UIControls.PlugFilling();
            this.ultraExplorerBarContainerControl9 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.timeTableUserCtrl1 = new Agilent.LCDrivers.RapidControl.UIControls.TimeTableUserCtrl();
            this.ultraExplorerBarContainerControl3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxFlexcubePurge = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditorSolvent3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorSolvent2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraComboPurgeFlow = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabelPurgeFlowUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPurgeDurationUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditorSolvent1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabelPurgeDuration = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPurgeFlow = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorPurgeDuration = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.samplerInjectorCleaning = new Agilent.LCDrivers.RapidControl.Sampler.SamplerInjectorCleaning();
            this.samplerValveCleaning = new Agilent.LCDrivers.RapidControl.Sampler.SamplerValveCleaning();
            this.samplerDualLoopInjectorCleaning = new Agilent.LCDrivers.RapidControl.Sampler.UIControls.SamplerDualLoopInjectorCleaning();
            this.ultraExplorerBarContainerControl11 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.externalContacts1 = new Agilent.LCDrivers.RapidControl.UIControls.ExternalContacts();
            this.ultraExplorerBarContainerControl12 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.pretreatmentUserCtrl1 = new Agilent.LCDrivers.RapidControl.UIControls.PretreatmentUserCtrl();
            this.ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.ultraExplorerBarContainerControl2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.ultraExplorerBarContainerControl4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.panelDevice = new System.Windows.Forms.Panel();
            this.ultraLabelDevice = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBoxDevice = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPictureBoxMonexDevice = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.panelControls = new System.Windows.Forms.Panel();
            this.ultraGroupBoxGeneral = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanelGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.panelInjMode = new System.Windows.Forms.Panel();
            this.injAls = new Agilent.LCDrivers.RapidControl.Sampler.SamplerInjectionModesALS();
            this.injWps = new Agilent.LCDrivers.RapidControl.Sampler.SamplerInjectionModesWPS();
            this.panelTime = new System.Windows.Forms.Panel();
            this.stopTimeUserCtrl1 = new Agilent.LCDrivers.RapidControl.UIControls.StopTime4InjectorsUserCtrl();
            this.postTimeUserCtrl1 = new Agilent.LCDrivers.RapidControl.UIControls.PostTimeUserCtrl();
            this.ultraGroupBoxEnableNSBF = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditorEnableNSBF = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.samplerInjectionModesDL = new Agilent.LCDrivers.RapidControl.Sampler.UIControls.SamplerInjectionModesDL();
            this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.ultraExplorerBarContainerControl6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.ultraExplorerBarContainerControl7 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.ultraExplorerBarContainerControl8 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.helpProviderMethodUI = new System.Windows.Forms.HelpProvider();
            this.ultraExplorerBarContainerControl10.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxThermostat)).BeginInit();
            this.ultraGroupBoxThermostat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorThermostat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetThermostat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxEnableAnalysis)).BeginInit();
            this.ultraGroupBoxEnableAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetEnableAnalysis)).BeginInit();
            this.panelAux.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.auxDL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auxAls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auxWps)).BeginInit();
            this.panelHighThroughput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.samplerHighThroughputDL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highThroughputWPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highThroughputALS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plugFilling)).BeginInit();
            this.ultraExplorerBarContainerControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).BeginInit();
            this.ultraExplorerBarContainerControl3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFlexcubePurge)).BeginInit();
            this.ultraGroupBoxFlexcubePurge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorSolvent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorSolvent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPurgeFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorSolvent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPurgeDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.samplerInjectorCleaning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.samplerValveCleaning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.samplerDualLoopInjectorCleaning)).BeginInit();
            this.ultraExplorerBarContainerControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.externalContacts1)).BeginInit();
            this.ultraExplorerBarContainerControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pretreatmentUserCtrl1)).BeginInit();
            this.panelDevice.SuspendLayout();
            this.panelControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).BeginInit();
            this.ultraGroupBoxGeneral.SuspendLayout();
            this.tableLayoutPanelGeneral.SuspendLayout();
            this.panelInjMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.injAls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.injWps)).BeginInit();
            this.panelTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stopTimeUserCtrl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postTimeUserCtrl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxEnableNSBF)).BeginInit();
            this.ultraGroupBoxEnableNSBF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorEnableNSBF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.samplerInjectionModesDL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
            this.ultraExplorerBar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraExplorerBarContainerControl10
            // 
            this.ultraExplorerBarContainerControl10.Controls.Add(this.tableLayoutPanel2);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl10, resources.GetString("ultraExplorerBarContainerControl10.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl10, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl10.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl10, "ultraExplorerBarContainerControl10");
            this.ultraExplorerBarContainerControl10.Name = "ultraExplorerBarContainerControl10";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl10, ((bool)(resources.GetObject("ultraExplorerBarContainerControl10.ShowHelp"))));
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxThermostat, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.ultraGroupBoxEnableAnalysis, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.panelAux, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panelHighThroughput, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.plugFilling, 0, 2);
            this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel2.HelpNavigator"))));
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel2, ((bool)(resources.GetObject("tableLayoutPanel2.ShowHelp"))));
            // 
            // ultraGroupBoxThermostat
            // 
            resources.ApplyResources(this.ultraGroupBoxThermostat, "ultraGroupBoxThermostat");
            this.ultraGroupBoxThermostat.Controls.Add(this.ultraLabelThermostat);
            this.ultraGroupBoxThermostat.Controls.Add(this.ultraNumericEditorThermostat);
            this.ultraGroupBoxThermostat.Controls.Add(this.ultraOptionSetThermostat);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxThermostat, resources.GetString("ultraGroupBoxThermostat.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxThermostat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxThermostat.HelpNavigator"))));
            this.ultraGroupBoxThermostat.MinimumSize = new System.Drawing.Size(206, 105);
            this.ultraGroupBoxThermostat.Name = "ultraGroupBoxThermostat";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxThermostat, ((bool)(resources.GetObject("ultraGroupBoxThermostat.ShowHelp"))));
            // 
            // ultraLabelThermostat
            // 
            resources.ApplyResources(this.ultraLabelThermostat, "ultraLabelThermostat");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelThermostat, resources.GetString("ultraLabelThermostat.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelThermostat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelThermostat.HelpNavigator"))));
            this.ultraLabelThermostat.Name = "ultraLabelThermostat";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelThermostat, ((bool)(resources.GetObject("ultraLabelThermostat.ShowHelp"))));
            // 
            // ultraNumericEditorThermostat
            // 
            resources.ApplyResources(this.ultraNumericEditorThermostat, "ultraNumericEditorThermostat");
            this.ultraNumericEditorThermostat.ButtonsRight.Add(spinEditorButton1);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorThermostat, resources.GetString("ultraNumericEditorThermostat.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraNumericEditorThermostat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorThermostat.HelpNavigator"))));
            this.ultraNumericEditorThermostat.Increment = 0D;
            this.ultraNumericEditorThermostat.MaskInput = "{double:2.0}";
            this.ultraNumericEditorThermostat.Name = "ultraNumericEditorThermostat";
            this.ultraNumericEditorThermostat.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorThermostat.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.ultraNumericEditorThermostat, ((bool)(resources.GetObject("ultraNumericEditorThermostat.ShowHelp"))));
            // 
            // ultraOptionSetThermostat
            // 
            resources.ApplyResources(this.ultraOptionSetThermostat, "ultraOptionSetThermostat");
            this.ultraOptionSetThermostat.BackColor = System.Drawing.SystemColors.Control;
            this.ultraOptionSetThermostat.BackColorInternal = System.Drawing.SystemColors.Control;
            this.ultraOptionSetThermostat.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetThermostat, resources.GetString("ultraOptionSetThermostat.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetThermostat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetThermostat.HelpNavigator"))));
            this.ultraOptionSetThermostat.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_VialState_Normal;
            valueListItem2.DataValue = Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_VialState_Normal;
            this.ultraOptionSetThermostat.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetThermostat.ItemSpacingVertical = 11;
            this.ultraOptionSetThermostat.Name = "ultraOptionSetThermostat";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetThermostat, ((bool)(resources.GetObject("ultraOptionSetThermostat.ShowHelp"))));
            this.ultraOptionSetThermostat.TextIndentation = 10;
            // 
            // ultraGroupBoxEnableAnalysis
            // 
            resources.ApplyResources(this.ultraGroupBoxEnableAnalysis, "ultraGroupBoxEnableAnalysis");
            this.ultraGroupBoxEnableAnalysis.Controls.Add(this.ultraOptionSetEnableAnalysis);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxEnableAnalysis, resources.GetString("ultraGroupBoxEnableAnalysis.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxEnableAnalysis, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxEnableAnalysis.HelpNavigator"))));
            this.ultraGroupBoxEnableAnalysis.MinimumSize = new System.Drawing.Size(206, 105);
            this.ultraGroupBoxEnableAnalysis.Name = "ultraGroupBoxEnableAnalysis";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxEnableAnalysis, ((bool)(resources.GetObject("ultraGroupBoxEnableAnalysis.ShowHelp"))));
            // 
            // ultraOptionSetEnableAnalysis
            // 
            resources.ApplyResources(this.ultraOptionSetEnableAnalysis, "ultraOptionSetEnableAnalysis");
            this.ultraOptionSetEnableAnalysis.BackColor = System.Drawing.SystemColors.Control;
            this.ultraOptionSetEnableAnalysis.BackColorInternal = System.Drawing.SystemColors.Control;
            this.ultraOptionSetEnableAnalysis.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetEnableAnalysis, resources.GetString("ultraOptionSetEnableAnalysis.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetEnableAnalysis, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetEnableAnalysis.HelpNavigator"))));
            this.ultraOptionSetEnableAnalysis.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem3.DataValue = Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_VialState_Normal;
            valueListItem4.DataValue = Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_VialState_Normal;
            this.ultraOptionSetEnableAnalysis.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.ultraOptionSetEnableAnalysis.ItemSpacingVertical = 11;
            this.ultraOptionSetEnableAnalysis.Name = "ultraOptionSetEnableAnalysis";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetEnableAnalysis, ((bool)(resources.GetObject("ultraOptionSetEnableAnalysis.ShowHelp"))));
            this.ultraOptionSetEnableAnalysis.TextIndentation = 10;
            // 
            // panelAux
            // 
            resources.ApplyResources(this.panelAux, "panelAux");
            this.tableLayoutPanel2.SetColumnSpan(this.panelAux, 2);
            this.panelAux.Controls.Add(this.auxDL);
            this.panelAux.Controls.Add(this.auxAls);
            this.panelAux.Controls.Add(this.auxWps);
            this.helpProviderMethodUI.SetHelpKeyword(this.panelAux, resources.GetString("panelAux.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelAux, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelAux.HelpNavigator"))));
            this.panelAux.Name = "panelAux";
            this.helpProviderMethodUI.SetShowHelp(this.panelAux, ((bool)(resources.GetObject("panelAux.ShowHelp"))));
            // 
            // auxDL
            // 
            resources.ApplyResources(this.auxDL, "auxDL");
            this.auxDL.BackColor = System.Drawing.SystemColors.Control;
            this.auxDL.MinimumSize = new System.Drawing.Size(435, 160);
            this.auxDL.Name = "auxDL";
            // 
            // auxAls
            // 
            resources.ApplyResources(this.auxAls, "auxAls");
            this.auxAls.BackColor = System.Drawing.SystemColors.Control;
            this.helpProviderMethodUI.SetHelpKeyword(this.auxAls, resources.GetString("auxAls.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.auxAls, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("auxAls.HelpNavigator"))));
            this.auxAls.MinimumSize = new System.Drawing.Size(400, 115);
            this.auxAls.Name = "auxAls";
            this.helpProviderMethodUI.SetShowHelp(this.auxAls, ((bool)(resources.GetObject("auxAls.ShowHelp"))));
            // 
            // auxWps
            // 
            resources.ApplyResources(this.auxWps, "auxWps");
            this.auxWps.BackColor = System.Drawing.SystemColors.Control;
            this.helpProviderMethodUI.SetHelpKeyword(this.auxWps, resources.GetString("auxWps.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.auxWps, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("auxWps.HelpNavigator"))));
            this.auxWps.MinimumSize = new System.Drawing.Size(400, 195);
            this.auxWps.Name = "auxWps";
            this.helpProviderMethodUI.SetShowHelp(this.auxWps, ((bool)(resources.GetObject("auxWps.ShowHelp"))));
            // 
            // panelHighThroughput
            // 
            resources.ApplyResources(this.panelHighThroughput, "panelHighThroughput");
            this.tableLayoutPanel2.SetColumnSpan(this.panelHighThroughput, 2);
            this.panelHighThroughput.Controls.Add(this.samplerHighThroughputDL);
            this.panelHighThroughput.Controls.Add(this.highThroughputWPS);
            this.panelHighThroughput.Controls.Add(this.highThroughputALS);
            this.helpProviderMethodUI.SetHelpKeyword(this.panelHighThroughput, resources.GetString("panelHighThroughput.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelHighThroughput, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelHighThroughput.HelpNavigator"))));
            this.panelHighThroughput.Name = "panelHighThroughput";
            this.helpProviderMethodUI.SetShowHelp(this.panelHighThroughput, ((bool)(resources.GetObject("panelHighThroughput.ShowHelp"))));
            // 
            // samplerHighThroughputDL
            // 
            resources.ApplyResources(this.samplerHighThroughputDL, "samplerHighThroughputDL");
            this.samplerHighThroughputDL.BackColor = System.Drawing.SystemColors.Control;
            this.samplerHighThroughputDL.Name = "samplerHighThroughputDL";
            // 
            // highThroughputWPS
            // 
            resources.ApplyResources(this.highThroughputWPS, "highThroughputWPS");
            this.highThroughputWPS.BackColor = System.Drawing.SystemColors.Control;
            this.helpProviderMethodUI.SetHelpKeyword(this.highThroughputWPS, resources.GetString("highThroughputWPS.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.highThroughputWPS, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("highThroughputWPS.HelpNavigator"))));
            this.highThroughputWPS.MinimumSize = new System.Drawing.Size(200, 140);
            this.highThroughputWPS.Name = "highThroughputWPS";
            this.helpProviderMethodUI.SetShowHelp(this.highThroughputWPS, ((bool)(resources.GetObject("highThroughputWPS.ShowHelp"))));
            // 
            // highThroughputALS
            // 
            resources.ApplyResources(this.highThroughputALS, "highThroughputALS");
            this.highThroughputALS.BackColor = System.Drawing.SystemColors.Control;
            this.helpProviderMethodUI.SetHelpKeyword(this.highThroughputALS, resources.GetString("highThroughputALS.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.highThroughputALS, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("highThroughputALS.HelpNavigator"))));
            this.highThroughputALS.MinimumSize = new System.Drawing.Size(200, 147);
            this.highThroughputALS.Name = "highThroughputALS";
            this.helpProviderMethodUI.SetShowHelp(this.highThroughputALS, ((bool)(resources.GetObject("highThroughputALS.ShowHelp"))));
            // 
            // plugFilling
            // 
            this.plugFilling.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel2.SetColumnSpan(this.plugFilling, 2);
            resources.ApplyResources(this.plugFilling, "plugFilling");
            this.plugFilling.MinimumSize = new System.Drawing.Size(340, 180);
            this.plugFilling.Name = "plugFilling";
            // 
            // ultraExplorerBarContainerControl9
            // 
            this.ultraExplorerBarContainerControl9.Controls.Add(this.timeTableUserCtrl1);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl9, resources.GetString("ultraExplorerBarContainerControl9.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl9, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl9.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl9, "ultraExplorerBarContainerControl9");
            this.ultraExplorerBarContainerControl9.Name = "ultraExplorerBarContainerControl9";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl9, ((bool)(resources.GetObject("ultraExplorerBarContainerControl9.ShowHelp"))));
            // 
            // timeTableUserCtrl1
            // 
            this.timeTableUserCtrl1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.timeTableUserCtrl1, "timeTableUserCtrl1");
            this.helpProviderMethodUI.SetHelpKeyword(this.timeTableUserCtrl1, resources.GetString("timeTableUserCtrl1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.timeTableUserCtrl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("timeTableUserCtrl1.HelpNavigator"))));
            this.timeTableUserCtrl1.Name = "timeTableUserCtrl1";
            this.helpProviderMethodUI.SetShowHelp(this.timeTableUserCtrl1, ((bool)(resources.GetObject("timeTableUserCtrl1.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl3
            // 
            this.ultraExplorerBarContainerControl3.Controls.Add(this.tableLayoutPanel3);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl3, resources.GetString("ultraExplorerBarContainerControl3.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl3.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl3, "ultraExplorerBarContainerControl3");
            this.ultraExplorerBarContainerControl3.Name = "ultraExplorerBarContainerControl3";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl3, ((bool)(resources.GetObject("ultraExplorerBarContainerControl3.ShowHelp"))));
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.ultraGroupBoxFlexcubePurge, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.samplerInjectorCleaning, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.samplerValveCleaning, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.samplerDualLoopInjectorCleaning, 0, 0);
            this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanel3, resources.GetString("tableLayoutPanel3.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanel3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel3.HelpNavigator"))));
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel3, ((bool)(resources.GetObject("tableLayoutPanel3.ShowHelp"))));
            // 
            // ultraGroupBoxFlexcubePurge
            // 
            resources.ApplyResources(this.ultraGroupBoxFlexcubePurge, "ultraGroupBoxFlexcubePurge");
            this.tableLayoutPanel3.SetColumnSpan(this.ultraGroupBoxFlexcubePurge, 2);
            this.ultraGroupBoxFlexcubePurge.Controls.Add(this.ultraCheckEditorSolvent3);
            this.ultraGroupBoxFlexcubePurge.Controls.Add(this.ultraCheckEditorSolvent2);
            this.ultraGroupBoxFlexcubePurge.Controls.Add(this.ultraComboPurgeFlow);
            this.ultraGroupBoxFlexcubePurge.Controls.Add(this.ultraLabelPurgeFlowUnit);
            this.ultraGroupBoxFlexcubePurge.Controls.Add(this.ultraLabelPurgeDurationUnit);
            this.ultraGroupBoxFlexcubePurge.Controls.Add(this.ultraCheckEditorSolvent1);
            this.ultraGroupBoxFlexcubePurge.Controls.Add(this.ultraLabelPurgeDuration);
            this.ultraGroupBoxFlexcubePurge.Controls.Add(this.ultraLabelPurgeFlow);
            this.ultraGroupBoxFlexcubePurge.Controls.Add(this.tallalorNumericEditorPurgeDuration);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxFlexcubePurge, resources.GetString("ultraGroupBoxFlexcubePurge.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxFlexcubePurge, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxFlexcubePurge.HelpNavigator"))));
            this.ultraGroupBoxFlexcubePurge.Name = "ultraGroupBoxFlexcubePurge";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxFlexcubePurge, ((bool)(resources.GetObject("ultraGroupBoxFlexcubePurge.ShowHelp"))));
            // 
            // ultraCheckEditorSolvent3
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraCheckEditorSolvent3.Appearance = appearance1;
            this.ultraCheckEditorSolvent3.Checked = true;
            this.ultraCheckEditorSolvent3.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.ultraCheckEditorSolvent3, "ultraCheckEditorSolvent3");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorSolvent3, resources.GetString("ultraCheckEditorSolvent3.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorSolvent3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorSolvent3.HelpNavigator"))));
            this.ultraCheckEditorSolvent3.Name = "ultraCheckEditorSolvent3";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorSolvent3, ((bool)(resources.GetObject("ultraCheckEditorSolvent3.ShowHelp"))));
            // 
            // ultraCheckEditorSolvent2
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraCheckEditorSolvent2.Appearance = appearance2;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorSolvent2, resources.GetString("ultraCheckEditorSolvent2.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorSolvent2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorSolvent2.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorSolvent2, "ultraCheckEditorSolvent2");
            this.ultraCheckEditorSolvent2.Name = "ultraCheckEditorSolvent2";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorSolvent2, ((bool)(resources.GetObject("ultraCheckEditorSolvent2.ShowHelp"))));
            // 
            // ultraComboPurgeFlow
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraComboPurgeFlow.Appearance = appearance3;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboPurgeFlow.DisplayLayout.Appearance = appearance4;
            this.ultraComboPurgeFlow.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboPurgeFlow.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPurgeFlow.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPurgeFlow.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.ultraComboPurgeFlow.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPurgeFlow.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.ultraComboPurgeFlow.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboPurgeFlow.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboPurgeFlow.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboPurgeFlow.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.ultraComboPurgeFlow.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboPurgeFlow.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboPurgeFlow.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboPurgeFlow.DisplayLayout.Override.CellAppearance = appearance11;
            this.ultraComboPurgeFlow.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboPurgeFlow.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPurgeFlow.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            resources.ApplyResources(appearance13, "appearance13");
            this.ultraComboPurgeFlow.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.ultraComboPurgeFlow.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultraComboPurgeFlow.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboPurgeFlow.DisplayLayout.Override.RowAppearance = appearance14;
            this.ultraComboPurgeFlow.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboPurgeFlow.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.ultraComboPurgeFlow.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboPurgeFlow.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboPurgeFlow.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboPurgeFlow.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraComboPurgeFlow, resources.GetString("ultraComboPurgeFlow.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraComboPurgeFlow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboPurgeFlow.HelpNavigator"))));
            resources.ApplyResources(this.ultraComboPurgeFlow, "ultraComboPurgeFlow");
            this.ultraComboPurgeFlow.MaxDropDownItems = 99;
            this.ultraComboPurgeFlow.Name = "ultraComboPurgeFlow";
            this.helpProviderMethodUI.SetShowHelp(this.ultraComboPurgeFlow, ((bool)(resources.GetObject("ultraComboPurgeFlow.ShowHelp"))));
            // 
            // ultraLabelPurgeFlowUnit
            // 
            resources.ApplyResources(this.ultraLabelPurgeFlowUnit, "ultraLabelPurgeFlowUnit");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelPurgeFlowUnit, resources.GetString("ultraLabelPurgeFlowUnit.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelPurgeFlowUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPurgeFlowUnit.HelpNavigator"))));
            this.ultraLabelPurgeFlowUnit.Name = "ultraLabelPurgeFlowUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelPurgeFlowUnit, ((bool)(resources.GetObject("ultraLabelPurgeFlowUnit.ShowHelp"))));
            // 
            // ultraLabelPurgeDurationUnit
            // 
            resources.ApplyResources(this.ultraLabelPurgeDurationUnit, "ultraLabelPurgeDurationUnit");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelPurgeDurationUnit, resources.GetString("ultraLabelPurgeDurationUnit.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelPurgeDurationUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPurgeDurationUnit.HelpNavigator"))));
            this.ultraLabelPurgeDurationUnit.Name = "ultraLabelPurgeDurationUnit";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelPurgeDurationUnit, ((bool)(resources.GetObject("ultraLabelPurgeDurationUnit.ShowHelp"))));
            // 
            // ultraCheckEditorSolvent1
            // 
            resources.ApplyResources(appearance16, "appearance16");
            this.ultraCheckEditorSolvent1.Appearance = appearance16;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorSolvent1, resources.GetString("ultraCheckEditorSolvent1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorSolvent1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorSolvent1.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorSolvent1, "ultraCheckEditorSolvent1");
            this.ultraCheckEditorSolvent1.Name = "ultraCheckEditorSolvent1";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorSolvent1, ((bool)(resources.GetObject("ultraCheckEditorSolvent1.ShowHelp"))));
            // 
            // ultraLabelPurgeDuration
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.ultraLabelPurgeDuration.Appearance = appearance17;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelPurgeDuration, resources.GetString("ultraLabelPurgeDuration.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelPurgeDuration, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPurgeDuration.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelPurgeDuration, "ultraLabelPurgeDuration");
            this.ultraLabelPurgeDuration.Name = "ultraLabelPurgeDuration";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelPurgeDuration, ((bool)(resources.GetObject("ultraLabelPurgeDuration.ShowHelp"))));
            // 
            // ultraLabelPurgeFlow
            // 
            resources.ApplyResources(appearance18, "appearance18");
            this.ultraLabelPurgeFlow.Appearance = appearance18;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelPurgeFlow, resources.GetString("ultraLabelPurgeFlow.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelPurgeFlow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPurgeFlow.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelPurgeFlow, "ultraLabelPurgeFlow");
            this.ultraLabelPurgeFlow.Name = "ultraLabelPurgeFlow";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelPurgeFlow, ((bool)(resources.GetObject("ultraLabelPurgeFlow.ShowHelp"))));
            // 
            // tallalorNumericEditorPurgeDuration
            // 
            this.tallalorNumericEditorPurgeDuration.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderMethodUI.SetHelpKeyword(this.tallalorNumericEditorPurgeDuration, resources.GetString("tallalorNumericEditorPurgeDuration.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tallalorNumericEditorPurgeDuration, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorPurgeDuration.HelpNavigator"))));
            this.tallalorNumericEditorPurgeDuration.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorPurgeDuration, "tallalorNumericEditorPurgeDuration");
            this.tallalorNumericEditorPurgeDuration.MaskInput = "{double:6.0}";
            this.tallalorNumericEditorPurgeDuration.Name = "tallalorNumericEditorPurgeDuration";
            this.tallalorNumericEditorPurgeDuration.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorPurgeDuration.PromptChar = ' ';
            this.helpProviderMethodUI.SetShowHelp(this.tallalorNumericEditorPurgeDuration, ((bool)(resources.GetObject("tallalorNumericEditorPurgeDuration.ShowHelp"))));
            // 
            // samplerInjectorCleaning
            // 
            this.samplerInjectorCleaning.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.samplerInjectorCleaning, "samplerInjectorCleaning");
            this.helpProviderMethodUI.SetHelpKeyword(this.samplerInjectorCleaning, resources.GetString("samplerInjectorCleaning.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.samplerInjectorCleaning, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("samplerInjectorCleaning.HelpNavigator"))));
            this.samplerInjectorCleaning.MinimumSize = new System.Drawing.Size(200, 152);
            this.samplerInjectorCleaning.Name = "samplerInjectorCleaning";
            this.helpProviderMethodUI.SetShowHelp(this.samplerInjectorCleaning, ((bool)(resources.GetObject("samplerInjectorCleaning.ShowHelp"))));
            // 
            // samplerValveCleaning
            // 
            this.samplerValveCleaning.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.samplerValveCleaning, "samplerValveCleaning");
            this.helpProviderMethodUI.SetHelpKeyword(this.samplerValveCleaning, resources.GetString("samplerValveCleaning.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.samplerValveCleaning, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("samplerValveCleaning.HelpNavigator"))));
            this.samplerValveCleaning.MinimumSize = new System.Drawing.Size(200, 170);
            this.samplerValveCleaning.Name = "samplerValveCleaning";
            this.helpProviderMethodUI.SetShowHelp(this.samplerValveCleaning, ((bool)(resources.GetObject("samplerValveCleaning.ShowHelp"))));
            // 
            // samplerDualLoopInjectorCleaning
            // 
            this.samplerDualLoopInjectorCleaning.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.samplerDualLoopInjectorCleaning, "samplerDualLoopInjectorCleaning");
            this.samplerDualLoopInjectorCleaning.MinimumSize = new System.Drawing.Size(445, 145);
            this.samplerDualLoopInjectorCleaning.Name = "samplerDualLoopInjectorCleaning";
            // 
            // ultraExplorerBarContainerControl11
            // 
            resources.ApplyResources(this.ultraExplorerBarContainerControl11, "ultraExplorerBarContainerControl11");
            this.ultraExplorerBarContainerControl11.Controls.Add(this.externalContacts1);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl11, resources.GetString("ultraExplorerBarContainerControl11.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl11, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl11.HelpNavigator"))));
            this.ultraExplorerBarContainerControl11.Name = "ultraExplorerBarContainerControl11";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl11, ((bool)(resources.GetObject("ultraExplorerBarContainerControl11.ShowHelp"))));
            // 
            // externalContacts1
            // 
            resources.ApplyResources(this.externalContacts1, "externalContacts1");
            this.externalContacts1.BackColor = System.Drawing.Color.Transparent;
            this.helpProviderMethodUI.SetHelpKeyword(this.externalContacts1, resources.GetString("externalContacts1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.externalContacts1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("externalContacts1.HelpNavigator"))));
            this.externalContacts1.MinimumSize = new System.Drawing.Size(418, 116);
            this.externalContacts1.Name = "externalContacts1";
            this.helpProviderMethodUI.SetShowHelp(this.externalContacts1, ((bool)(resources.GetObject("externalContacts1.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl12
            // 
            this.ultraExplorerBarContainerControl12.Controls.Add(this.pretreatmentUserCtrl1);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl12, resources.GetString("ultraExplorerBarContainerControl12.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl12, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl12.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl12, "ultraExplorerBarContainerControl12");
            this.ultraExplorerBarContainerControl12.Name = "ultraExplorerBarContainerControl12";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl12, ((bool)(resources.GetObject("ultraExplorerBarContainerControl12.ShowHelp"))));
            // 
            // pretreatmentUserCtrl1
            // 
            this.pretreatmentUserCtrl1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.pretreatmentUserCtrl1, "pretreatmentUserCtrl1");
            this.helpProviderMethodUI.SetHelpKeyword(this.pretreatmentUserCtrl1, resources.GetString("pretreatmentUserCtrl1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.pretreatmentUserCtrl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pretreatmentUserCtrl1.HelpNavigator"))));
            this.pretreatmentUserCtrl1.LimitLineCount = -1;
            this.pretreatmentUserCtrl1.Name = "pretreatmentUserCtrl1";
            this.helpProviderMethodUI.SetShowHelp(this.pretreatmentUserCtrl1, ((bool)(resources.GetObject("pretreatmentUserCtrl1.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl1
            // 
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl1, resources.GetString("ultraExplorerBarContainerControl1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl1.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl1, "ultraExplorerBarContainerControl1");
            this.ultraExplorerBarContainerControl1.Name = "ultraExplorerBarContainerControl1";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl1, ((bool)(resources.GetObject("ultraExplorerBarContainerControl1.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl2
            // 
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl2, resources.GetString("ultraExplorerBarContainerControl2.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl2.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl2, "ultraExplorerBarContainerControl2");
            this.ultraExplorerBarContainerControl2.Name = "ultraExplorerBarContainerControl2";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl2, ((bool)(resources.GetObject("ultraExplorerBarContainerControl2.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl4
            // 
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl4, resources.GetString("ultraExplorerBarContainerControl4.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl4.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl4, "ultraExplorerBarContainerControl4");
            this.ultraExplorerBarContainerControl4.Name = "ultraExplorerBarContainerControl4";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl4, ((bool)(resources.GetObject("ultraExplorerBarContainerControl4.ShowHelp"))));
            // 
            // panelDevice
            // 
            this.panelDevice.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelDevice.Controls.Add(this.ultraLabelDevice);
            this.panelDevice.Controls.Add(this.ultraPictureBoxDevice);
            this.panelDevice.Controls.Add(this.ultraPictureBoxMonexDevice);
            resources.ApplyResources(this.panelDevice, "panelDevice");
            this.helpProviderMethodUI.SetHelpKeyword(this.panelDevice, resources.GetString("panelDevice.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelDevice.HelpNavigator"))));
            this.panelDevice.Name = "panelDevice";
            this.helpProviderMethodUI.SetShowHelp(this.panelDevice, ((bool)(resources.GetObject("panelDevice.ShowHelp"))));
            this.panelDevice.Paint += new System.Windows.Forms.PaintEventHandler(this.panelDevice_Paint);
            // 
            // ultraLabelDevice
            // 
            resources.ApplyResources(this.ultraLabelDevice, "ultraLabelDevice");
            appearance19.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance19, "appearance19");
            this.ultraLabelDevice.Appearance = appearance19;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelDevice, resources.GetString("ultraLabelDevice.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDevice.HelpNavigator"))));
            this.ultraLabelDevice.Name = "ultraLabelDevice";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelDevice, ((bool)(resources.GetObject("ultraLabelDevice.ShowHelp"))));
            this.ultraLabelDevice.UseAppStyling = false;
            // 
            // ultraPictureBoxDevice
            // 
            resources.ApplyResources(this.ultraPictureBoxDevice, "ultraPictureBoxDevice");
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBoxDevice.Appearance = appearance20;
            this.ultraPictureBoxDevice.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBoxDevice.BorderShadowColor = System.Drawing.Color.Empty;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraPictureBoxDevice, resources.GetString("ultraPictureBoxDevice.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraPictureBoxDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxDevice.HelpNavigator"))));
            this.ultraPictureBoxDevice.Image = ((object)(resources.GetObject("ultraPictureBoxDevice.Image")));
            this.ultraPictureBoxDevice.ImageTransparentColor = System.Drawing.Color.White;
            this.ultraPictureBoxDevice.Name = "ultraPictureBoxDevice";
            this.helpProviderMethodUI.SetShowHelp(this.ultraPictureBoxDevice, ((bool)(resources.GetObject("ultraPictureBoxDevice.ShowHelp"))));
            this.ultraPictureBoxDevice.UseAppStyling = false;
            // 
            // ultraPictureBoxMonexDevice
            // 
            resources.ApplyResources(this.ultraPictureBoxMonexDevice, "ultraPictureBoxMonexDevice");
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBoxMonexDevice.Appearance = appearance21;
            this.ultraPictureBoxMonexDevice.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBoxMonexDevice.BorderShadowColor = System.Drawing.Color.Empty;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraPictureBoxMonexDevice, resources.GetString("ultraPictureBoxMonexDevice.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraPictureBoxMonexDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxMonexDevice.HelpNavigator"))));
            this.ultraPictureBoxMonexDevice.Image = ((object)(resources.GetObject("ultraPictureBoxMonexDevice.Image")));
            this.ultraPictureBoxMonexDevice.ImageTransparentColor = System.Drawing.Color.White;
            this.ultraPictureBoxMonexDevice.Name = "ultraPictureBoxMonexDevice";
            this.helpProviderMethodUI.SetShowHelp(this.ultraPictureBoxMonexDevice, ((bool)(resources.GetObject("ultraPictureBoxMonexDevice.ShowHelp"))));
            this.ultraPictureBoxMonexDevice.UseAppStyling = false;
            // 
            // panelControls
            // 
            resources.ApplyResources(this.panelControls, "panelControls");
            this.panelControls.Controls.Add(this.ultraGroupBoxGeneral);
            this.panelControls.Controls.Add(this.ultraExplorerBar1);
            this.helpProviderMethodUI.SetHelpKeyword(this.panelControls, resources.GetString("panelControls.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelControls, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelControls.HelpNavigator"))));
            this.panelControls.Name = "panelControls";
            this.helpProviderMethodUI.SetShowHelp(this.panelControls, ((bool)(resources.GetObject("panelControls.ShowHelp"))));
            // 
            // ultraGroupBoxGeneral
            // 
            this.ultraGroupBoxGeneral.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundCorners;
            this.ultraGroupBoxGeneral.Controls.Add(this.tableLayoutPanelGeneral);
            resources.ApplyResources(this.ultraGroupBoxGeneral, "ultraGroupBoxGeneral");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxGeneral, resources.GetString("ultraGroupBoxGeneral.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxGeneral, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxGeneral.HelpNavigator"))));
            this.ultraGroupBoxGeneral.Name = "ultraGroupBoxGeneral";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxGeneral, ((bool)(resources.GetObject("ultraGroupBoxGeneral.ShowHelp"))));
            // 
            // tableLayoutPanelGeneral
            // 
            this.tableLayoutPanelGeneral.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanelGeneral, "tableLayoutPanelGeneral");
            this.tableLayoutPanelGeneral.Controls.Add(this.panelInjMode, 0, 1);
            this.tableLayoutPanelGeneral.Controls.Add(this.panelTime, 0, 3);
            this.tableLayoutPanelGeneral.Controls.Add(this.ultraGroupBoxEnableNSBF, 0, 2);
            this.tableLayoutPanelGeneral.Controls.Add(this.samplerInjectionModesDL, 0, 0);
            this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanelGeneral, resources.GetString("tableLayoutPanelGeneral.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanelGeneral, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanelGeneral.HelpNavigator"))));
            this.tableLayoutPanelGeneral.Name = "tableLayoutPanelGeneral";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanelGeneral, ((bool)(resources.GetObject("tableLayoutPanelGeneral.ShowHelp"))));
            // 
            // panelInjMode
            // 
            this.panelInjMode.Controls.Add(this.injAls);
            this.panelInjMode.Controls.Add(this.injWps);
            this.helpProviderMethodUI.SetHelpKeyword(this.panelInjMode, resources.GetString("panelInjMode.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelInjMode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelInjMode.HelpNavigator"))));
            resources.ApplyResources(this.panelInjMode, "panelInjMode");
            this.panelInjMode.Name = "panelInjMode";
            this.helpProviderMethodUI.SetShowHelp(this.panelInjMode, ((bool)(resources.GetObject("panelInjMode.ShowHelp"))));
            // 
            // injAls
            // 
            resources.ApplyResources(this.injAls, "injAls");
            this.injAls.BackColor = System.Drawing.Color.Transparent;
            this.helpProviderMethodUI.SetHelpKeyword(this.injAls, resources.GetString("injAls.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.injAls, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("injAls.HelpNavigator"))));
            this.injAls.MinimumSize = new System.Drawing.Size(400, 185);
            this.injAls.Name = "injAls";
            this.helpProviderMethodUI.SetShowHelp(this.injAls, ((bool)(resources.GetObject("injAls.ShowHelp"))));
            // 
            // injWps
            // 
            resources.ApplyResources(this.injWps, "injWps");
            this.injWps.BackColor = System.Drawing.Color.Transparent;
            this.helpProviderMethodUI.SetHelpKeyword(this.injWps, resources.GetString("injWps.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.injWps, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("injWps.HelpNavigator"))));
            this.injWps.MinimumSize = new System.Drawing.Size(400, 290);
            this.injWps.Name = "injWps";
            this.helpProviderMethodUI.SetShowHelp(this.injWps, ((bool)(resources.GetObject("injWps.ShowHelp"))));
            // 
            // panelTime
            // 
            this.panelTime.Controls.Add(this.stopTimeUserCtrl1);
            this.panelTime.Controls.Add(this.postTimeUserCtrl1);
            this.helpProviderMethodUI.SetHelpKeyword(this.panelTime, resources.GetString("panelTime.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelTime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelTime.HelpNavigator"))));
            resources.ApplyResources(this.panelTime, "panelTime");
            this.panelTime.MinimumSize = new System.Drawing.Size(412, 105);
            this.panelTime.Name = "panelTime";
            this.helpProviderMethodUI.SetShowHelp(this.panelTime, ((bool)(resources.GetObject("panelTime.ShowHelp"))));
            // 
            // stopTimeUserCtrl1
            // 
            this.stopTimeUserCtrl1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.stopTimeUserCtrl1, "stopTimeUserCtrl1");
            this.helpProviderMethodUI.SetHelpKeyword(this.stopTimeUserCtrl1, resources.GetString("stopTimeUserCtrl1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.stopTimeUserCtrl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("stopTimeUserCtrl1.HelpNavigator"))));
            this.stopTimeUserCtrl1.MinimumSize = new System.Drawing.Size(204, 105);
            this.stopTimeUserCtrl1.Name = "stopTimeUserCtrl1";
            this.helpProviderMethodUI.SetShowHelp(this.stopTimeUserCtrl1, ((bool)(resources.GetObject("stopTimeUserCtrl1.ShowHelp"))));
            // 
            // postTimeUserCtrl1
            // 
            this.postTimeUserCtrl1.BackColor = System.Drawing.SystemColors.Control;
            this.postTimeUserCtrl1.CausesValidation = false;
            resources.ApplyResources(this.postTimeUserCtrl1, "postTimeUserCtrl1");
            this.helpProviderMethodUI.SetHelpKeyword(this.postTimeUserCtrl1, resources.GetString("postTimeUserCtrl1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.postTimeUserCtrl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("postTimeUserCtrl1.HelpNavigator"))));
            this.postTimeUserCtrl1.MinimumSize = new System.Drawing.Size(200, 105);
            this.postTimeUserCtrl1.Name = "postTimeUserCtrl1";
            this.helpProviderMethodUI.SetShowHelp(this.postTimeUserCtrl1, ((bool)(resources.GetObject("postTimeUserCtrl1.ShowHelp"))));
            // 
            // ultraGroupBoxEnableNSBF
            // 
            this.ultraGroupBoxEnableNSBF.Controls.Add(this.ultraCheckEditorEnableNSBF);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxEnableNSBF, resources.GetString("ultraGroupBoxEnableNSBF.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxEnableNSBF, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxEnableNSBF.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxEnableNSBF, "ultraGroupBoxEnableNSBF");
            this.ultraGroupBoxEnableNSBF.Name = "ultraGroupBoxEnableNSBF";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxEnableNSBF, ((bool)(resources.GetObject("ultraGroupBoxEnableNSBF.ShowHelp"))));
            // 
            // ultraCheckEditorEnableNSBF
            // 
            resources.ApplyResources(appearance22, "appearance22");
            this.ultraCheckEditorEnableNSBF.Appearance = appearance22;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorEnableNSBF, resources.GetString("ultraCheckEditorEnableNSBF.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraCheckEditorEnableNSBF, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorEnableNSBF.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorEnableNSBF, "ultraCheckEditorEnableNSBF");
            this.ultraCheckEditorEnableNSBF.Name = "ultraCheckEditorEnableNSBF";
            this.helpProviderMethodUI.SetShowHelp(this.ultraCheckEditorEnableNSBF, ((bool)(resources.GetObject("ultraCheckEditorEnableNSBF.ShowHelp"))));
            // 
            // samplerInjectionModesDL
            // 
            this.samplerInjectionModesDL.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.samplerInjectionModesDL, "samplerInjectionModesDL");
            this.samplerInjectionModesDL.MinimumSize = new System.Drawing.Size(400, 360);
            this.samplerInjectionModesDL.Name = "samplerInjectionModesDL";
            // 
            // ultraExplorerBar1
            // 
            resources.ApplyResources(this.ultraExplorerBar1, "ultraExplorerBar1");
            this.ultraExplorerBar1.AnimationSpeed = Infragistics.Win.UltraWinExplorerBar.AnimationSpeed.Normal;
            resources.ApplyResources(appearance23, "appearance23");
            this.ultraExplorerBar1.Appearance = appearance23;
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl1);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl2);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl4);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl6);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl7);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl8);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl9);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl10);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl11);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl12);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl3);
            ultraExplorerBarGroup1.Container = this.ultraExplorerBarContainerControl10;
            ultraExplorerBarGroup1.Key = "Advanced";
            resources.ApplyResources(ultraExplorerBarGroup1, "ultraExplorerBarGroup1");
            ultraExplorerBarGroup1.ForceApplyResources = "";
            ultraExplorerBarGroup2.Container = this.ultraExplorerBarContainerControl9;
            ultraExplorerBarGroup2.Key = "Timetable";
            resources.ApplyResources(ultraExplorerBarGroup2, "ultraExplorerBarGroup2");
            ultraExplorerBarGroup2.ForceApplyResources = "";
            ultraExplorerBarGroup3.Container = this.ultraExplorerBarContainerControl3;
            ultraExplorerBarGroup3.Key = "InjectionCleaning";
            resources.ApplyResources(ultraExplorerBarGroup3, "ultraExplorerBarGroup3");
            ultraExplorerBarGroup3.ForceApplyResources = "";
            ultraExplorerBarGroup4.Container = this.ultraExplorerBarContainerControl11;
            ultraExplorerBarGroup4.Key = "ExternalContacts";
            resources.ApplyResources(ultraExplorerBarGroup4, "ultraExplorerBarGroup4");
            ultraExplorerBarGroup4.ForceApplyResources = "";
            ultraExplorerBarGroup5.Container = this.ultraExplorerBarContainerControl12;
            ultraExplorerBarGroup5.Key = "Pretreatment";
            resources.ApplyResources(ultraExplorerBarGroup5, "ultraExplorerBarGroup5");
            ultraExplorerBarGroup5.Visible = false;
            ultraExplorerBarGroup5.ForceApplyResources = "";
            this.ultraExplorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup3,
            ultraExplorerBarGroup4,
            ultraExplorerBarGroup5});
            this.ultraExplorerBar1.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBar1, resources.GetString("ultraExplorerBar1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBar1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBar1.HelpNavigator"))));
            this.ultraExplorerBar1.Name = "ultraExplorerBar1";
            this.ultraExplorerBar1.ShowDefaultContextMenu = false;
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBar1, ((bool)(resources.GetObject("ultraExplorerBar1.ShowHelp"))));
            this.ultraExplorerBar1.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.Listbar;
            // 
            // ultraExplorerBarContainerControl6
            // 
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl6, resources.GetString("ultraExplorerBarContainerControl6.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl6.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl6, "ultraExplorerBarContainerControl6");
            this.ultraExplorerBarContainerControl6.Name = "ultraExplorerBarContainerControl6";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl6, ((bool)(resources.GetObject("ultraExplorerBarContainerControl6.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl7
            // 
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl7, resources.GetString("ultraExplorerBarContainerControl7.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl7, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl7.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl7, "ultraExplorerBarContainerControl7");
            this.ultraExplorerBarContainerControl7.Name = "ultraExplorerBarContainerControl7";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl7, ((bool)(resources.GetObject("ultraExplorerBarContainerControl7.ShowHelp"))));
            // 
            // ultraExplorerBarContainerControl8
            // 
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl8, resources.GetString("ultraExplorerBarContainerControl8.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl8, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl8.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl8, "ultraExplorerBarContainerControl8");
            this.ultraExplorerBarContainerControl8.Name = "ultraExplorerBarContainerControl8";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl8, ((bool)(resources.GetObject("ultraExplorerBarContainerControl8.ShowHelp"))));
            // 
            // helpProviderMethodUI
            // 
            resources.ApplyResources(this.helpProviderMethodUI, "helpProviderMethodUI");
            // 
            // MethodUI
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panelControls);
            this.Controls.Add(this.panelDevice);
            this.Name = "MethodUI";
            this.helpProviderMethodUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.ultraExplorerBarContainerControl10.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxThermostat)).EndInit();
            this.ultraGroupBoxThermostat.ResumeLayout(false);
            this.ultraGroupBoxThermostat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorThermostat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetThermostat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxEnableAnalysis)).EndInit();
            this.ultraGroupBoxEnableAnalysis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetEnableAnalysis)).EndInit();
            this.panelAux.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.auxDL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.auxAls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.auxWps)).EndInit();
            this.panelHighThroughput.ResumeLayout(false);
            this.panelHighThroughput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.samplerHighThroughputDL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.highThroughputWPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.highThroughputALS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plugFilling)).EndInit();
            this.ultraExplorerBarContainerControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).EndInit();
            this.ultraExplorerBarContainerControl3.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFlexcubePurge)).EndInit();
            this.ultraGroupBoxFlexcubePurge.ResumeLayout(false);
            this.ultraGroupBoxFlexcubePurge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorSolvent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorSolvent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPurgeFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorSolvent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPurgeDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.samplerInjectorCleaning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.samplerValveCleaning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.samplerDualLoopInjectorCleaning)).EndInit();
            this.ultraExplorerBarContainerControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.externalContacts1)).EndInit();
            this.ultraExplorerBarContainerControl12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pretreatmentUserCtrl1)).EndInit();
            this.panelDevice.ResumeLayout(false);
            this.panelControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).EndInit();
            this.ultraGroupBoxGeneral.ResumeLayout(false);
            this.tableLayoutPanelGeneral.ResumeLayout(false);
            this.panelInjMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.injAls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.injWps)).EndInit();
            this.panelTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stopTimeUserCtrl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postTimeUserCtrl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxEnableNSBF)).EndInit();
            this.ultraGroupBoxEnableNSBF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorEnableNSBF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.samplerInjectionModesDL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).EndInit();
            this.ultraExplorerBar1.ResumeLayout(false);
            this.ultraExplorerBar1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Typed views of the base business objects; the explicit cast throws InvalidCastException
		/// if the base holds a different type.
		/// </summary>
		protected SamplerConfigBO ConfigBO { get { return (SamplerConfigBO)base.ConfigBO; } }
		protected SamplerMethodBO MethodBO { get { return (SamplerMethodBO)base.MethodBO; } }
		protected SamplerStatusBO StatusBO { get { return (SamplerStatusBO)base.StatusBO; } }


		public MethodUI()
            : base("G1313A")
		{
			// The style library load is skipped when the current process is named devenv.
			if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") != 0)
			{
                try
                {
                    // The style file is looked for in the folder of the executing assembly; any
                    // failure to load it is swallowed, and the control keeps its default styling.
                    Infragistics.Win.AppStyling.StyleManager.Load(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\AgilentLC.isl");
                }
                catch { }
			}
			
			// Must run before the help setup and bindings below, because they use controls created
			// here.
			InitializeComponent();

            // Sets an initial help file and section; UpdateSamplerHelpInfo replaces them once the
            // configuration is known.
            InitHelp(helpProviderMethodUI, "RC1200SamplerEnu.chm", "LC_ALS_Method.htm");
			InitTimeTableGroupHeaderNaming(this.ultraExplorerBar1.Groups["TimeTable"]);

			// The data source is a type rather than an instance, so every binding below can
			// resolve its property names before a method is loaded.
			m_bindingSourceMethod = CreateBindingSource();
			m_bindingSourceMethod.DataSource = typeof(SamplerMethod);

			m_bindingSourceThermostat = CreateBindingSource();
			// Chaining onto the root source with a DataMember means these bindings move to the new
			// method's Thermostat when the root's DataSource is swapped.
			m_bindingSourceThermostat.DataSource = m_bindingSourceMethod;
			m_bindingSourceThermostat.DataMember = "Thermostat";

            m_bindingSourceNSBFSettings = CreateBindingSource();
            m_bindingSourceNSBFSettings.DataSource = m_bindingSourceMethod;
            m_bindingSourceNSBFSettings.DataMember = "NSBFSettings";


			// The option set shows each item's DisplayText and stores its Value; the binding
			// writes the choice back on every change rather than on validation.
			ultraOptionSetThermostat.DataSource = SamplerMethod.GetThermostatControlOnEnumStringList();
			ultraOptionSetThermostat.DisplayMember = "DisplayText";
			ultraOptionSetThermostat.ValueMember = "Value";
			ultraOptionSetThermostat.DataBindings.Add(new Binding("Value", m_bindingSourceThermostat, "ThermostatControl", true, DataSourceUpdateMode.OnPropertyChanged));			
			
			ultraNumericEditorThermostat.DataBindings.Add(new Binding("Value", m_bindingSourceThermostat, 
				"ThermostatTemperature", true, DataSourceUpdateMode.OnPropertyChanged));
			// The Never mode makes this one-way: the editor is enabled only when the method
			// reports ThermostatTemperatureSpecified, and the control never writes that flag back.
			ultraNumericEditorThermostat.DataBindings.Add(new Binding("Enabled", m_bindingSourceThermostat, 
				"ThermostatTemperatureSpecified", true, DataSourceUpdateMode.Never));

			ultraLabelThermostat.DataBindings.Add(new Binding("Enabled", m_bindingSourceThermostat, 
				"ThermostatTemperatureSpecified", true, DataSourceUpdateMode.Never));

			ultraOptionSetEnableAnalysis.DataSource = SamplerMethod.GetMethodNotReadyTemperatureModeEnumStringList();
			ultraOptionSetEnableAnalysis.DisplayMember = "DisplayText";
			ultraOptionSetEnableAnalysis.ValueMember = "Value";
			ultraOptionSetEnableAnalysis.DataBindings.Add(new Binding("Value", m_bindingSourceThermostat, "NotReadyTemperatureMode", true, DataSourceUpdateMode.OnPropertyChanged));

            // The NSBF checkbox writes to the method at once, while the purge group is enabled
            // one-way from NSBFSettingsSpecified.
            this.ultraCheckEditorEnableNSBF.DataBindings.Add("Checked", m_bindingSourceMethod, "EnableNSBF", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraGroupBoxFlexcubePurge.DataBindings.Add(new Binding("Enabled", m_bindingSourceMethod, "NSBFSettingsSpecified", true, DataSourceUpdateMode.Never));

            this.ultraCheckEditorSolvent1.DataBindings.Add("Checked", m_bindingSourceNSBFSettings, "Solvent1_DoPurge", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ultraCheckEditorSolvent2.DataBindings.Add("Checked", m_bindingSourceNSBFSettings, "Solvent2_DoPurge", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tallalorNumericEditorPurgeDuration.DataBindings.Add("Value", m_bindingSourceNSBFSettings, "PurgeDuration", true, DataSourceUpdateMode.OnPropertyChanged);
            // The input mask comes from the data, so it overrides the "{double:6.0}" mask set in
            // InitializeComponent whenever the binding pushes a value.
            this.tallalorNumericEditorPurgeDuration.DataBindings.Add(new Binding("MaskInput", m_bindingSourceNSBFSettings, "PurgeDuration_InputMask", true, DataSourceUpdateMode.Never));
            this.ultraLabelPurgeDurationUnit.DataBindings.Add("Text", m_bindingSourceNSBFSettings, "PurgeDuration_Unit", true, DataSourceUpdateMode.Never);
            this.ultraLabelPurgeFlowUnit.DataBindings.Add("Text", m_bindingSourceNSBFSettings, "PurgeFlow_Unit", true, DataSourceUpdateMode.Never);
            // The flow list supplies display and value columns; the layout tweaks below index band
            // 0, so they must follow this assignment.
            this.ultraComboPurgeFlow.DataSource = SamplerMethod.GetFlexCubeFlowStringList();
            this.ultraComboPurgeFlow.DisplayMember = "DisplayText";
            this.ultraComboPurgeFlow.ValueMember = "Value";
            this.ultraComboPurgeFlow.DataBindings.Add(new Binding("Value", m_bindingSourceNSBFSettings, "PurgeFlow", true, DataSourceUpdateMode.OnPropertyChanged));
            // The first column fills the combo width; the second is hidden, so only one text
            // column shows in the drop-down, with no headers.
            this.ultraComboPurgeFlow.DisplayLayout.Bands[0].Columns[0].Width = ultraComboPurgeFlow.Width;
            this.ultraComboPurgeFlow.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            this.ultraComboPurgeFlow.DisplayLayout.Bands[0].ColHeadersVisible = false;
		}
        

	void UpdateSamplerHelpInfo()
	{
		// Picks the help file from the device series; for example, a OnePointTwo series device
		// gets RC1120SamplerEnu.chm and every other series gets RC1200SamplerEnu.chm.
		string helpFileName = ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.OnePointTwo
			? "RC1120SamplerEnu.chm"
			: "RC1200SamplerEnu.chm";

        // ALS-capable samplers get the ALS method page; all others get the HiPALS page.
        string sampler_HelpSection = ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsAls
                                      ? "LC_ALS_Method.htm"
                                      : "LC_HiPALS_Method.htm";

		SetHelpInfo(helpFileName, sampler_HelpSection);

		// Also keys the control itself to the chosen section, so help requested on the editor
		// opens that page.
		this.helpProviderMethodUI.SetHelpKeyword(this, sampler_HelpSection);
	}

		
		protected override IBOService BOService
		{
			// Business objects for this editor come from the shared Services.Service instance.
			get { return Services.Service; }
		}


		protected override void OnAddServices(ServiceProvider provider)
		{
			// The base registers its services first, and only then is the storage service looked
			// up from the same provider.
			base.OnAddServices (provider);

            IDriverStorageService storeService = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));
			// Adds a well plate service built on that storage service, for use by controls that
			// obtain services from this provider.
			provider.Add(typeof(IWellPlateService), new WellPlateService(storeService));
		}


        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            base.OnConfigChanged(firstSetConfigSettings);

			// Layout, visibility and data hookup happen only on the first configuration; later
			// calls run just the base handler.
			if(firstSetConfigSettings)
			{
				// overalHeight sums the visible rows of the general table, and injCleanHeight sums
				// the rows of the injection cleaning table; both set scroll extents at the end.
				int overalHeight = 0;
                int injCleanHeight = 0;
				
				List<TimetableFunctionMapping> timetableFunctionsList = SamplerMethod.GetFunctionMappings(ConfigBO.Config);

				// Mappings of type ChangeExternalContacts get the external-contacts timetable
				// editor; every other mapping is reset to null, which leaves the default editor.
				foreach(TimetableFunctionMapping mapping in timetableFunctionsList)
				{
					//change the editor for external contacts for sampler (special 16 bit external valve/contacts supported)
					if( mapping.FunctionType == typeof(ChangeExternalContacts))
					{
						mapping.FunctionEditor = typeof(Agilent.LCDrivers.RapidControl.UIControls.TTExternalContacts);
					}
					else
					{
						//keep the default editor
						mapping.FunctionEditor = null;						
					}
				}

				UpdateSamplerHelpInfo();
				
				this.ultraLabelDevice.Text = string.Format(Agilent.LCDrivers.RapidControl.Sampler.Resources.DriverResources.String_DeviceCaption,
					ConfigBO.Config.DisplayName, ConfigBO.Config.ModuleDisplayType);
                // Applied after the caption text is set, since it works on the label's current
                // text.
                CommonBaseControl.UpdateRightAlignedText(this.ultraLabelDevice);    

				// Module type G4226A shows the alternate device picture instead of the standard
				// one.
				if(ConfigBO.Config.ModuleType  == "G4226A" )
				{
					this.ultraPictureBoxDevice.Visible = false;
					this.ultraPictureBoxMonexDevice.Visible = true;
				}
				else
				{
					this.ultraPictureBoxDevice.Visible = true;
					this.ultraPictureBoxMonexDevice.Visible = false;
				}

                // For the OnePointTwo series, the standard picture is hidden regardless of the
                // branch above, and the caption moves 80 pixels right.
                if (this.ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.OnePointTwo)
                {
                    this.ultraPictureBoxDevice.Hide();
                    this.ultraLabelDevice.Left += 80;
                }
				
				// The external contacts group appears, and its editor gets data, only when the
				// board is installed.
				if(this.ConfigBO.Config.IsExternalContactsBoardInstalled)
				{
					this.externalContacts1.SetData(MethodBO.Method.ExtContacts);
					ultraExplorerBar1.Groups["ExternalContacts"].Visible = true;
				}
				else
				{
					ultraExplorerBar1.Groups["ExternalContacts"].Visible = false;
				}

                // Both FlexCube flags must hold. For example, if the NSBF group has margins of 3
                // and a height of 50, overalHeight gains 56, and the purge group's full height
                // goes into injCleanHeight.
                if (this.ConfigBO.Config.FlexCubeInstalledSpecified &&
                    this.ConfigBO.Config.FlexCubeInstalled)
                {
                    ultraGroupBoxEnableNSBF.Visible = true;
                    ultraGroupBoxFlexcubePurge.Visible = true;

                    overalHeight += ultraGroupBoxEnableNSBF.Margin.Top +
                                    ultraGroupBoxEnableNSBF.Height +
                                    ultraGroupBoxEnableNSBF.Margin.Bottom;

                    injCleanHeight += ultraGroupBoxFlexcubePurge.Margin.Top +
                                      ultraGroupBoxFlexcubePurge.Height +
                                      ultraGroupBoxFlexcubePurge.Margin.Bottom;
                }
                else
                {
                    ultraGroupBoxEnableNSBF.Visible = false;
                    ultraGroupBoxFlexcubePurge.Visible = false;
                }

				
				// Both thermostat groups appear only when a thermostat is installed and controlled
				// by the method.
				if( this.ConfigBO.Config.IsThermostatInstalled &&
					this.ConfigBO.Config.IsThermostatControlledByMethod)
				{
					ultraGroupBoxThermostat.Visible = true;
					ultraGroupBoxEnableAnalysis.Visible = true;
				}
				else
				{
					ultraGroupBoxThermostat.Visible = false;
					ultraGroupBoxEnableAnalysis.Visible = false;
				}

				// Swapping the root source's DataSource from the type to the real method activates
				// every binding made in the constructor, including those on the child sources.
				m_bindingSourceMethod.DataSource = MethodBO.Method;

				stopTimeUserCtrl1.SetData(MethodBO.Method.StopTime);
				postTimeUserCtrl1.SetData(MethodBO.Method.PostTime);

				// The time panel is counted in every configuration, so overalHeight always
				// includes it.
				overalHeight += panelTime.Margin.Top +
					panelTime.Height + 
					panelTime.Margin.Bottom;     

				
				// ALS branch: it shows the ALS injection and auxiliary editors, hides every WPS
				// and dual-loop editor, and hides the whole injection cleaning group.
				if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsAls)
				{
					injAls.SetData(MethodBO.Method.Injection);
					injAls.Visible = true;
					overalHeight += this.injAls.Margin.Top +
						this.injAls.Height + 
						this.injAls.Margin.Bottom;    

					auxAls.SetData(MethodBO.Method.Auxiliary);
					auxAls.Visible = true;
					  
					// The high-throughput panel appears only when the application settings allow
					// overlapped injection.
					if (ApplicationCustomization.ApplicationCustomization.Settings.OverlappedInjectionSupported)
					{
						highThroughputALS.SetData(MethodBO.Method.HighThroughput);
						highThroughputALS.Visible = true;
						this.panelHighThroughput.Visible = true;
					}
					else
					{
						highThroughputALS.Visible = false;

						this.panelHighThroughput.Visible = false;
					}
				
					injWps.Visible = false;
					highThroughputWPS.Visible = false;
					samplerHighThroughputDL.Visible = false;
					auxWps.Visible = false;
					auxDL.Visible = false;

					this.ultraExplorerBar1.Groups["InjectionCleaning"].Visible = false;
					samplerInjectorCleaning.Visible = false;
					samplerDualLoopInjectorCleaning.Visible = false;
					samplerValveCleaning.Visible = false;
					// Container panels are resized to their single visible child, so hidden
					// siblings leave no gap.
					panelInjMode.Height = injAls.Height;
					panelAux.Height = auxAls.Height;
					panelHighThroughput.Height = this.highThroughputALS.Height;

					samplerInjectionModesDL.Visible = false;
				}
				else
				{

					// For non-ALS devices, overlapped injection shows either the dual-loop or the
					// WPS high-throughput editor, and the panel takes that editor's height.
					if (ApplicationCustomization.ApplicationCustomization.Settings.OverlappedInjectionSupported)
					{
						if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop)
						{
							samplerHighThroughputDL.SetData(MethodBO.Method.HighThroughput);
							this.samplerHighThroughputDL.Visible = true;
							highThroughputWPS.Visible = false;
							this.panelHighThroughput.Height = samplerHighThroughputDL.Height;
						}
						else
						{
							highThroughputWPS.SetData(MethodBO.Method.HighThroughput);
							this.highThroughputWPS.Visible = true;
							samplerHighThroughputDL.Visible = false;
							panelHighThroughput.Height = highThroughputWPS.Height;
						}
						this.panelHighThroughput.Visible = true;
					}
					else
					{
						highThroughputWPS.Visible = false;

						samplerHighThroughputDL.Visible = false;

						this.panelHighThroughput.Visible = false;
					}

					// The cleaning group is always shown for non-ALS devices; its contents depend
					// on the checks below.
					this.ultraExplorerBar1.Groups["InjectionCleaning"].Visible = true;
                    // The rinse valve editor needs the valve both installed and enabled; only then
                    // is its height added to injCleanHeight.
                    if (ConfigBO.Config.RinseValveInstalled && ConfigBO.Config.RinseValveEnabled)
					{
						samplerInjectorCleaning.SetData(MethodBO.Method.RinseValve);
						samplerInjectorCleaning.Visible = true;

						injCleanHeight += this.samplerInjectorCleaning.Margin.Top +
							this.samplerInjectorCleaning.Height + 
							this.samplerInjectorCleaning.Margin.Bottom;     
					}
					else
					{
						samplerInjectorCleaning.Visible = false;
					}
                    // Dual-loop devices use the dual-loop rinse, auxiliary and combined
                    // injection-mode editors instead of the valve cleaning, WPS auxiliary and WPS
                    // injection editors.
                    if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop)
					{
						samplerDualLoopInjectorCleaning.SetData(MethodBO.Method.DualLoopRinse);
						samplerDualLoopInjectorCleaning.Visible = true;

						injCleanHeight += this.samplerDualLoopInjectorCleaning.Margin.Top +
							this.samplerDualLoopInjectorCleaning.Height + 
							this.samplerDualLoopInjectorCleaning.Margin.Bottom;     

						samplerValveCleaning.Visible = false;

						auxWps.Visible = false;
						auxDL.SetData(MethodBO.Method.Auxiliary);
						auxDL.Visible = true ;
						panelAux.Height = auxDL.Height;

						samplerInjectionModesDL.Visible = true;
						samplerInjectionModesDL.SetData(MethodBO.Method);
						overalHeight += this.samplerInjectionModesDL.Margin.Top +
							this.samplerInjectionModesDL.Height + 
							this.samplerInjectionModesDL.Margin.Bottom;    


						injWps.Visible = false;
						// The injection-mode panel collapses to zero height, because
						// samplerInjectionModesDL replaces it in this case.
						panelInjMode.Height = 0;		
					}
					else
					{
						// Non-dual-loop WPS: the WPS injection, valve cleaning and auxiliary
						// editors are shown and counted.
						injWps.SetData(MethodBO.Method.Injection);
						injWps.Visible = true;
						overalHeight += this.injWps.Margin.Top +
							this.injWps.Height + 
							this.injWps.Margin.Bottom;    

						samplerDualLoopInjectorCleaning.Visible = false;

						samplerValveCleaning.Visible = true;
						samplerValveCleaning.SetData(MethodBO.Method.ValveSwitching);

						injCleanHeight += this.samplerValveCleaning.Margin.Top +
							this.samplerValveCleaning.Height + 
							this.samplerValveCleaning.Margin.Bottom;    


						auxWps.SetData(MethodBO.Method.Auxiliary);
						auxWps.Visible = true;

						auxDL.Visible = false;
						panelAux.Height = auxWps.Height;

						samplerInjectionModesDL.Visible = false;

                        panelInjMode.Height = injWps.Height;
                        
					}
					// The ALS editors are hidden in both non-ALS sub-branches.
					injAls.Visible = false;
					highThroughputALS.Visible = false;
					auxAls.Visible = false;
				}

				// Plug filling is offered only when the device supports a fixed loop.
				if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsFixedLoopSupported)
				{
					plugFilling.SetData(MethodBO.Method.PlugFilling);
					plugFilling.Visible = true;
				}
				else
				{
					plugFilling.Visible = false;
				}


				// The timetable group is hidden when no function mappings exist; the function list
				// is set before the data so that the control can resolve each entry.
				this.ultraExplorerBar1.Groups["Timetable"].Visible = (timetableFunctionsList.Count > 0);
				timeTableUserCtrl1.SetFunctionList(timetableFunctionsList);
				timeTableUserCtrl1.SetData(MethodBO.Method.Timetable);

				// The scroll minimum adds 10 pixels to the summed heights; for example, an
				// overalHeight of 400 gives a minimum height of 410 at the current width.
				this.tableLayoutPanelGeneral.AutoScrollMinSize = new System.Drawing.Size(tableLayoutPanelGeneral.Size.Width, overalHeight + 10);
				this.tableLayoutPanelGeneral.AutoScroll  = true;
				this.tableLayoutPanel3.AutoScrollMinSize = new System.Drawing.Size(tableLayoutPanel3.Size.Width, injCleanHeight + 10);
				this.tableLayoutPanel3.AutoScroll = true;

                
			}
                    
        }

        protected override void OnUpdateReadOnlyState()
        {
            base.OnUpdateReadOnlyState();

            // Read-only disables the general group and the container of every explorer bar group;
            // leaving read-only re-enables all of them.
            if (ReadOnly)
            {
                // If MethodUI is in read-only state, disable all controls
                ultraGroupBoxGeneral.Enabled = false;
                foreach (UltraExplorerBarGroup group in ultraExplorerBar1.Groups)
                    group.Container.Enabled = false;
            }
            else
            {
                // If MethodUI is in normal state, enable all controls
                ultraGroupBoxGeneral.Enabled = true;
                foreach (UltraExplorerBarGroup group in ultraExplorerBar1.Groups)
                    group.Container.Enabled = true;
            }
        }

		private void panelDevice_Paint(object sender, PaintEventArgs e)
		{
			// Fills the whole panel with a horizontal gradient from the inactive-caption gradient
			// color to the inactive-caption color behind the device label and pictures.
			Rectangle gradientRectangle = new Rectangle(0, 0, panelDevice.Width, panelDevice.Height);

			Brush backgroundGradientBrush = new LinearGradientBrush(gradientRectangle, 
				SystemColors.GradientInactiveCaption, 
				SystemColors.InactiveCaption,
				LinearGradientMode.Horizontal);

			e.Graphics.FillRectangle(backgroundGradientBrush, gradientRectangle);
		}

        public void SetFocusToDefaultControl()
        {
            // When called from another thread, the call is re-run synchronously on the control's
            // thread through Invoke.
            if (InvokeRequired)
            {
                FocusDelegate focusDelegate = new FocusDelegate(SetFocusToDefaultControl);
                this.Invoke(focusDelegate, new object[] { });
            }
            else
            {
                // Focus goes to the ALS injection editor on ALS devices and to the WPS injection
                // editor otherwise.
                if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsAls)
                    injAls.SetFocusToDefaultControl();
                else
                    injWps.SetFocusToDefaultControl();
            }
        }

        /// <summary>
        /// Parameterless delegate matching SetFocusToDefaultControl, used for the Invoke above.
        /// </summary>
        delegate void FocusDelegate();
     
	}
}
