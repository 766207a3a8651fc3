using System;
using System.Windows.Forms;

// use the package from the client services
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.DataHelper;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;
using Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces;


namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
  /// <summary>
  /// Dialog page that hosts the WinForms control of an RCAutoConfigUI. Settings, validation and
  /// help go to that UI when it reports auto-configuration support.
  /// </summary>
  internal class RCAutoConfigUserControl : RCUserControlBase
  {
    private readonly RCAutoConfigUI m_AutoConfigUI;

    /// <summary>
    /// Both fields stay null until ApplySettings runs while auto-configuration is supported.
    /// Without support they keep their last values.
    /// </summary>
    private string m_AutoConfigInfo;
    private IRCConnectionInfo m_ConnectionInfo;

    public RCAutoConfigUserControl(RCAutoConfigUI AutoConfigUI)
    {
      m_AutoConfigUI = AutoConfigUI;
      InitializeComponent();
    }

    public string AutoConfigInfo
    {
      get { return m_AutoConfigInfo; }
    }

    public IRCConnectionInfo ConnectionInfo
    {
      // Every read returns a new helper object built from the last retrieved connection info.
      get { return new RCConnectionInfoHelper(m_ConnectionInfo); }
    }

    // automatically called from base class
    public override void ApplySettings(bool bImmediately)
    {
        // DO NOT call base.ApplySettings(bImmediately);
        // because its default implementation will try to access
        // the options object that was used to create the user control,
        // but the AutoConfig user control was not created with
        // an options object.
        if (m_AutoConfigUI.IsIRCUIAutoConfigSupported())
        {
            // Retrieve the settings from the UI for auto configuration
            m_AutoConfigUI.IRCUIAutoConfig_GetAutoConfigInfo(out m_AutoConfigInfo);
            m_AutoConfigUI.IRCUIAutoConfig_GetConnectionInfo(out m_ConnectionInfo);
        }
    }

    public override Boolean CanClose()
    {
        return base.CanClose();
    }

    // IsConsistent() is invoked, when return to the first panel
    // or when CanContinue is called
    // this calls the interface methods for validation
    public override Boolean IsConsistent()
    {
      if (m_AutoConfigUI.IsIRCUIAutoConfigSupported())
      {
        // The hosted UI alone decides validity. This result also controls whether the dialog can
        // continue.
        return m_AutoConfigUI.IRCUIAutoConfig_ValidateAutoConfigInfo();
      }
      else
      {
        return base.IsConsistent();
      }
    }

    public override void LoadHostedControl()
    {
      // Integrate the user control into the AutoConfig dialog:
      Control HWControl = m_AutoConfigUI.GetWinFormsControl();
      // Sizes the page so its client area equals the hosted control's size before docking. After
      // that, Fill keeps the two sizes in step.
      this.Size = this.SizeFromClientSize(HWControl.Size);
      HWControl.Dock = DockStyle.Fill;
      // The control is added before base.LoadHostedControl runs.
      this.Controls.Add(HWControl);

      base.LoadHostedControl();
    }

    public override void ShowHelp()
    {
      // use the custom method from the interface
      if (m_AutoConfigUI.IsIRCUIAutoConfigSupported())
      {
        m_AutoConfigUI.IRCUIAutoConfig_ShowHelp();
      }
      else
      {
        base.ShowHelp();
      }
    }

    public override void UnloadHostedControl()
    {
      // The HWControl is not needed anymore, the options dialog
      // will dispose it when necessary.
      base.UnloadHostedControl();
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RCAutoConfigUserControl));
            this.SuspendLayout();
            // 
            // RCAutoConfigUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RCAutoConfigUserControl";
            this.ResumeLayout(false);
    }
    #endregion

    private System.ComponentModel.IContainer components;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(Boolean disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }
  }
}
