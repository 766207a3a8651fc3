/*
 * Wraps a generic item UI supplied by the driver as a RapidControl user control, passing it
 * method, pretreatment and status XML and relaying its close notification. Values arrive through
 * the XML setters or UpdateData and are cached with an availability flag. Each Update method calls
 * the item only if it implements the matching optional interface. LoadHostedControl creates the
 * item's control, runs all four Update methods, embeds the control and then lets the base class
 * mark it loaded, after which UpdateData forwards new values immediately.
 */
using System.Windows.Forms;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Interfaces;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
   /// <summary>
   /// This control has no cancel or apply function. It is immediate.
   /// </summary>
   [BDD("884a0690-8ab8-42b0-a726-552708ffa4bc", "RC.util <\\util> V1.0")]
   internal class RCGenericUserControl : RCUserControlBase, IRCDataChangeNotificationClient, IRCUserControlCloseEvent
   {
      /// <summary>
      /// The same object as m_GenericUI, held through its close-event interface so the constructor
      /// can subscribe to its Close event.
      /// </summary>
      private readonly IRCGenericItemObjectClosedEvent m_GenericItemObjectClosedEvent = null;
      private readonly IRCGenericItemUI m_GenericUI = null;
      private string m_ConfigSettings;

      private UserControl m_HostedControl = null;
      private string m_MethodSettings;
      private string m_PretreatSettings;
      private string m_StatusSettings;
      /// <summary>
      /// Each flag records that its setting was supplied at least once, so a stored null or empty
      /// string is still pushed; while a flag is false that setting is never sent.
      /// </summary>
      private bool m_bConfigSettingsAvailable;

      private bool m_bMethodSettingsAvailable;
      private bool m_bPretreatSettingsAvailable;
      private bool m_bStatusSettingsAvailable;

      private System.ComponentModel.IContainer components = null;

      public RCGenericUserControl(IRCGenericItemUI GenericUI)
      {
         m_GenericUI = GenericUI;
         m_GenericItemObjectClosedEvent = GenericUI;
         if (m_GenericItemObjectClosedEvent != null)
         {
            m_GenericItemObjectClosedEvent.Close += GenericItemObjectClosedEvent_Close;
         }
         InitializeComponent();
      }
      #region Public Events

      public event RCUserControlCloseEvent CloseRequested;

      #endregion

      #region Public Properties

      /// <summary>
      /// Unlike UpdateData, these setters push at once without checking m_bControlLoaded, so
      /// setting one before LoadHostedControl already reaches the generic item.
      /// </summary>
      public string ConfigXML
      {
         set
         {
            m_bConfigSettingsAvailable = true;
            m_ConfigSettings = value;
            UpdateConfig();
         }
      }

      public string MethodXML
      {
         set
         {
            m_bMethodSettingsAvailable = true;
            m_MethodSettings = value;
            UpdateMethod();
         }
      }

      public string PretreatXML
      {
         set
         {
            m_bPretreatSettingsAvailable = true;
            m_PretreatSettings = value;
            UpdatePretreat();
         }
      }

      public string StatusXML
      {
         set
         {
            m_bStatusSettingsAvailable = true;
            m_StatusSettings = value;
            UpdateStatus();
         }
      }
      #endregion

      #region Public Methods

      /// <summary>
      /// Defers to the generic item when there is one; with a null item the base implementation
      /// answers true.
      /// </summary>
      public override bool CanClose()
      {
         if (m_GenericUI != null)
         {               
            return m_GenericUI.CanClose();
         }
         return base.CanClose();
      }

      public override void LoadHostedControl()
      {
         m_HostedControl = m_GenericUI.CreateControl() as UserControl;

         // Runs before base.LoadHostedControl sets m_bControlLoaded, so values UpdateData cached
         // while unloaded are delivered here.
         UpdateConfig();
         UpdateMethod();
         UpdatePretreat();
         UpdateStatus();

         if (m_HostedControl != null)
         {
            // Make sure our size is equal to the hosted control's size.
            Size = SizeFromClientSize(m_HostedControl.Size);

            m_HostedControl.Dock = DockStyle.Fill;
            Controls.Add(m_HostedControl);
         }

         // Sets m_bControlLoaded, which from now on lets UpdateData forward new data immediately.
         base.LoadHostedControl();
      }

      public override void ShowHelp()
      {
         base.ShowHelp();
      }

      public override void UnloadHostedControl()
      {
         base.UnloadHostedControl();
      }

      /// <summary>
      /// Caches the XML for the given data type and forwards it only once loaded; before that,
      /// LoadHostedControl delivers it. Other data types are ignored.
      /// </summary>
      public void UpdateData(ERapidControlDataType DataType, string NewData, EDataTypeChangeReason Reason)
      {
         if (DataType == ERapidControlDataType.StatusXml)
         {
            m_bStatusSettingsAvailable = true;
            m_StatusSettings = NewData;
            if (m_bControlLoaded)
            {
               UpdateStatus();
            }
         }
         else if (DataType == ERapidControlDataType.ConfigXml)
         {
            m_bConfigSettingsAvailable = true;
            m_ConfigSettings = NewData;
            if (m_bControlLoaded)
            {
               UpdateConfig();
            }
         }
         else if (DataType == ERapidControlDataType.MethodXml)
         {
            m_bMethodSettingsAvailable = true;
            m_MethodSettings = NewData;
            if (m_bControlLoaded)
            {
               UpdateMethod();
            }
         }
         else if (DataType == ERapidControlDataType.PretreatXml)
         {
            m_bPretreatSettingsAvailable = true;
            m_PretreatSettings = NewData;
            if (m_bControlLoaded)
            {
               UpdatePretreat();
            }
         }
      }
      #endregion

      /// <summary>
      /// Relays the generic item's Close event as CloseRequested with this control as argument;
      /// with no subscriber it is dropped.
      /// </summary>
      private void GenericItemObjectClosedEvent_Close()
      {
         if (CloseRequested != null)
         {
            CloseRequested(this);
         }
      }

      private void UpdateConfig()
      {
      }

      /// <summary>
      /// Sends the cached method XML only if it was supplied and the item implements
      /// IRCGenericItemMethod; otherwise nothing happens and no error is raised. UpdatePretreat and
      /// UpdateStatus follow the same pattern.
      /// </summary>
      private void UpdateMethod()
      {
         if (m_bMethodSettingsAvailable)
         {
            IRCGenericItemMethod cmdControl = m_GenericUI as IRCGenericItemMethod;
            if (cmdControl != null)
            {
               cmdControl.SetMethodSettings(m_MethodSettings);
            }
         }
      }

      private void UpdatePretreat()
      {
         if (m_bPretreatSettingsAvailable)
         {
            IRCGenericItemPretreatment cmdControl = m_GenericUI as IRCGenericItemPretreatment;
            if (cmdControl != null)
            {
               cmdControl.SetPretreatmentSettings(m_PretreatSettings);
            }
         }
      }

      private void UpdateStatus()
      {
         if (m_bStatusSettingsAvailable)
         {
            IRCGenericItemStatus cmdControl = m_GenericUI as IRCGenericItemStatus;
            if (cmdControl != null)
            {
               cmdControl.SetDeviceStatus(m_StatusSettings);
            }
         }
      }

      #region Dispose

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #endregion
      /// <summary>
      /// Set Windows Form designer properties for a control.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources =
                           new System.ComponentModel.ComponentResourceManager(typeof(RCGenericUserControl));
         this.SuspendLayout();
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Name = "RCGenericUserControl";
         this.ResumeLayout(false);
      }
   }
}
