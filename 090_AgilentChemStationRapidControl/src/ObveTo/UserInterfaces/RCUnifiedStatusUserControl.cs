/*
 * Hosts a unified status UI and links it with a list of registered status clients, each identified
 * by a unified device number. LoadHostedControl subscribes to the UI's events, sends it every
 * registered client's configuration and status, embeds its WinForms control and marks the control
 * loaded. After that UpdateClientConfig and UpdateClientStatus push one client's changes. UI
 * events go back to clients: direct control and request/response to the client with the matching
 * device number, driver requests and log entries to the first registered client. Every access to
 * the client list locks it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.RapidControl.ComponentProvider;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.UI.PlugInProviderInterfaces;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
   /// <summary>
   /// This control has no cancel or apply function. It is immediate.
   /// </summary>
   [BDD("7B50B74A-452C-4c1b-AAF9-DE4C17C056EC", "RC.util <\\util> V1.0")]
   internal class RCUnifiedStatusUserControl : UserControl, IUnifiedStatusManager, IRCUserControl
   {
      private System.ComponentModel.IContainer components = null;
      /// <summary>
      /// Set by LoadHostedControl and cleared by UnloadHostedControl; while false,
      /// UpdateClientConfig and UpdateClientStatus return without touching the UI.
      /// </summary>
      private bool m_bControlLoaded = false;
      private readonly RCUnifiedStatusUI m_UnifiedStatusUI = null;
      /// <summary>
      /// Registration order matters: module IDs come from the list's count, and GetFirstClient
      /// picks the earliest entry for driver requests and log entries.
      /// </summary>
      private readonly List<IUnifiedStatusClient> m_UnifiedStatusClients = new List<IUnifiedStatusClient>(); 
      
      public RCUnifiedStatusUserControl(RCUnifiedStatusUI UnifiedStatusUI)
      {
        m_UnifiedStatusUI = UnifiedStatusUI;
        InitializeComponent();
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
                           new System.ComponentModel.ComponentResourceManager(typeof(RCUnifiedStatusUserControl));
         this.SuspendLayout();
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Name = "RCUnifiedStatusUserControl";
         this.ResumeLayout(false);
      }

    #region RCUserControlBase

    /// <summary>
    /// Gives a control which can show help about this device.
    /// </summary>
    public Control Control
    {
      get
      {
        return this;
      }
    }

    /// <summary>
    /// True when the hosted UI exposes a plug-in provider, that is when PluginProvider is not null.
    /// </summary>
    public bool IsRCStatusDashboardControl
    {
      get
      {
        return (null != PluginProvider);
      }
    }
      
      public IRCComponentProviderBase PluginProvider
      {
        get
        {
          return m_UnifiedStatusUI.PluginProvider;
        }
      }
      
      public static IRCComponentProviderBase ToIrcComponentProviderBase(RCUnifiedStatusUserControl unifiedStatusUserControl)
      {
        return RCUnifiedStatusUI.ToIrcComponentProviderBase(unifiedStatusUserControl.m_UnifiedStatusUI);
      }
      
      /// <summary>
      /// Returns null when the component provider does not implement
      /// IRCStatusDashboardPlugInProviderBase, since the conversion uses as.
      /// </summary>
      public static IRCStatusDashboardPlugInProviderBase ToIrcStatusDashboardPlugInProviderBase(RCUnifiedStatusUserControl unifiedStatusUserControl)
      {
        return ToIrcComponentProviderBase(unifiedStatusUserControl) as IRCStatusDashboardPlugInProviderBase;
      }

   public void ApplySettings(bool bImmediately)
    {
    }
   
   /// <summary>
    /// Informs a device that the control should be closed.  The control will be closed
    /// as long as it returns true.  If this function returns false, because the control
    /// isn't in a condition to close.  This happens when the control is in the middle of
    /// user input.
    /// </summary>
    public bool CanClose()
    {
      return true;
    }

    /// <summary>
    /// Returns a copy taken under the lock, so callers can iterate it while clients are added or
    /// removed.
    /// </summary>
    public IUnifiedStatusClient[] GetClients()
    {
      lock (m_UnifiedStatusClients)
      {
        return m_UnifiedStatusClients.ToArray();
      }
    }

    public RCUIInterfaceBase GetHostedUI()
    {
      return m_UnifiedStatusUI;
    }
    
   /// <summary>
    /// Informs us if the control is in a condition where we could switch out
    /// of the method.  This includes saving your changes to the method.
    /// </summary>
    public bool IsConsistent()
    {
      return true;
    }

    /// <summary>
    /// Returns true if the control is dirty (if there's changes to the device).
    /// </summary>
    public bool IsDirty()
    {
      // This control holds no editable data, so it reports itself never dirty, unlike
      // RCUserControlBase whose IsDirty answers true.
      return false;
    }

    /// <summary>
    /// Hooks up the hosted user interface, passes it the initial configuration and status
    /// of all clients and embeds its control.
    /// </summary>
    public void LoadHostedControl()
    {
      // Handlers are attached before the initial data is sent, so events the UI raises while
      // receiving that data already reach the clients.
      m_UnifiedStatusUI.DriverRequest += m_UnifiedStatusUI_DriverRequest;
      m_UnifiedStatusUI.LogEntry += m_UnifiedStatusUI_LogEntry;
      m_UnifiedStatusUI.UnifiedDirectControl += m_UnifiedStatusUI_UnifiedDirectControl;
      m_UnifiedStatusUI.UnifiedRequestResponse += m_UnifiedStatusUI_UnifiedRequestResponse;
      
      SetInitialConfiguration();
      SetInitialStatus();
      
      // Only UIs that report themselves as user controls are embedded; otherwise nothing is added
      // to Controls.
      if(m_UnifiedStatusUI.IsUserControl())
      {
        Control control = m_UnifiedStatusUI.GetWinFormsControl();
        control.Dock = DockStyle.Fill;
        Controls.Add(control);
      }
      
      // Set only after the initial push; per-client updates arriving earlier are dropped, since
      // SetInitialConfiguration and SetInitialStatus read each client's current XML anyway.
      m_bControlLoaded = true;
    }
    
   public void RegisterUnifiedStatusClient(IUnifiedStatusClient client)
   {
     lock(m_UnifiedStatusClients)
     {
      m_UnifiedStatusClients.Add(client);

      // The module ID is the list's count right after adding, so the first client gets 1 and the
      // second 2. The client is initialised while the lock is still held.
      var moduleId = m_UnifiedStatusClients.Count;
      
      client.InitUnifiedStatusClient(this, moduleId, m_UnifiedStatusUI);
     }
   }
   
   public void ShowHelp()
    {
      if(m_UnifiedStatusUI.IsIRCUIUnifiedStatusBaseSupported())
      {  
        m_UnifiedStatusUI.IRCUIUnifiedStatusBase_ShowHelp();
      }
    }

    /// <summary>
    /// The user interface should be closed and shut down now.
    /// </summary>
    public void UnloadHostedControl()
    {
      // Detaches the four handlers attached in LoadHostedControl and clears the loaded flag, after
      // which per-client updates are dropped.
      m_UnifiedStatusUI.DriverRequest -= m_UnifiedStatusUI_DriverRequest;
      m_UnifiedStatusUI.LogEntry -= m_UnifiedStatusUI_LogEntry;
      m_UnifiedStatusUI.UnifiedDirectControl -= m_UnifiedStatusUI_UnifiedDirectControl;
      m_UnifiedStatusUI.UnifiedRequestResponse -= m_UnifiedStatusUI_UnifiedRequestResponse;

      m_bControlLoaded = false;
    }
   
   /// <summary>
   /// Sends one client's current configuration between BeginConfiguration and EndConfiguration,
   /// using UpdateConfigSettings rather than the SetConfigSettings call of the initial load.
   /// Nothing happens before load or when the UI lacks the unified status base interface.
   /// </summary>
   public void UpdateClientConfig(IUnifiedStatusClient client)
   {
      if(!m_bControlLoaded)
      {
        return;  
      }
      
      if(!m_UnifiedStatusUI.IsIRCUIUnifiedStatusBaseSupported())
      {
        return;  
      }
     
      string configXml = client.UnifiedStatusClient_GetCurrentConfigXML();
      
      m_UnifiedStatusUI.IRCUIUnifiedStatusBase_BeginConfiguration();
      m_UnifiedStatusUI.IRCUIUnifiedStatusBase_UpdateConfigSettings(client.GetUnifiedDeviceNumber(), client.ModuleId, configXml);
      m_UnifiedStatusUI.IRCUIUnifiedStatusBase_EndConfiguration();
   }
    
    public void UpdateClientStatus(IUnifiedStatusClient client)
    {
      if(!m_bControlLoaded)
      {
        return;  
      }
      
      string statusXml = client.UnifiedStatusClient_GetCurrentStatusXML();
      
      if(!m_UnifiedStatusUI.IsIRCUIUnifiedStatusBaseSupported())
      {
        return;  
      }
      
      // Status is addressed by device number only; unlike configuration, no module ID is sent.
      m_UnifiedStatusUI.IRCUIUnifiedStatusBase_SetDeviceStatus(client.GetUnifiedDeviceNumber(), statusXml);
    }
   #endregion //RCUserControlBase
   

   #region private functions
   private void ClearAllClients()
   {
     lock(m_UnifiedStatusClients)
     {
       m_UnifiedStatusClients.Clear();
     }
   }

   /// <summary>
   /// Linear search returning the first client whose device number matches, or null if none does,
   /// in which case callers skip the request.
   /// </summary>
   private IUnifiedStatusClient FindClient(int nUnifiedDeviceNumber)
   {
     lock(m_UnifiedStatusClients)
     {
       foreach(IUnifiedStatusClient client in m_UnifiedStatusClients)
       {
         if(client.GetUnifiedDeviceNumber() == nUnifiedDeviceNumber)
         {
           return client;
         }
       }
       return null;
     }
   }   
   
   /// <summary>
   /// Returns the earliest registered client, or null when the list is empty.
   /// </summary>
   private IUnifiedStatusClient GetFirstClient()
   {
     lock(m_UnifiedStatusClients)
     {
       foreach(IUnifiedStatusClient client in m_UnifiedStatusClients)
       {
         return client;
       }
       return null;
     }
   }  
   
    private void SetInitialConfiguration()
    {
       if(!m_UnifiedStatusUI.IsIRCUIUnifiedStatusBaseSupported())
       {
        return;  
       }
       
       // One BeginConfiguration/EndConfiguration pair wraps all clients, so the UI gets the whole
       // set as one batch; with no clients the pair is still sent.
       lock(m_UnifiedStatusClients)
       {  
          m_UnifiedStatusUI.IRCUIUnifiedStatusBase_BeginConfiguration();
          foreach(IUnifiedStatusClient client in m_UnifiedStatusClients)
          {
            string clientXml = client.UnifiedStatusClient_GetCurrentConfigXML();
            int deviceNumber = client.GetUnifiedDeviceNumber();
            string moduleId = client.ModuleId;
            m_UnifiedStatusUI.IRCUIUnifiedStatusBase_SetConfigSettings(deviceNumber, moduleId, clientXml);
          }
          m_UnifiedStatusUI.IRCUIUnifiedStatusBase_EndConfiguration();
       }
    }
    
    private void SetInitialStatus()
    {
       if(!m_UnifiedStatusUI.IsIRCUIUnifiedStatusBaseSupported())
       {
        return;  
       }
       
       lock(m_UnifiedStatusClients)
       {
          foreach(IUnifiedStatusClient client in m_UnifiedStatusClients)
          {
            string statusXml = client.UnifiedStatusClient_GetCurrentStatusXML();
            int deviceNumber = client.GetUnifiedDeviceNumber();
            m_UnifiedStatusUI.IRCUIUnifiedStatusBase_SetDeviceStatus(deviceNumber, statusXml);
          }
       }
    }
   
   /// <summary>
   /// Removes the client if present; a client not in the list is ignored.
   /// </summary>
   private void UnregisterUnifiedStatusClient(IUnifiedStatusClient client)
   {
     lock(m_UnifiedStatusClients)
     {
       if (m_UnifiedStatusClients.Contains(client))
       {
         m_UnifiedStatusClients.Remove(client);
       }
     }
   }
   #endregion //private functions
   
   #region events
   /// <summary>
   /// The request list is passed by ref so the first client can fill or replace it and the UI sees
   /// the result; with no clients it is left unchanged.
   /// </summary>
   private void m_UnifiedStatusUI_DriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
    {
      IUnifiedStatusClient client = GetFirstClient();
      if (null != client)
      {
        client.UnifiedStatusClient_DoDriverRequest(identifiers, ref DriverRequestList);
      }
    }
    
    private void m_UnifiedStatusUI_LogEntry(string strLogMessage, string strENErrorMessage)
    {
      IUnifiedStatusClient client = GetFirstClient();
      if (null != client)
      {
        client.UnifiedStatusClient_DoLogEntry(strLogMessage, strENErrorMessage);
      }
    }
    
      /// <summary>
      /// Routed by the device number the UI supplies; commands for an unknown device are dropped.
      /// </summary>
      private void m_UnifiedStatusUI_UnifiedDirectControl(int nDeviceNum, string xmlData)
      {
        IUnifiedStatusClient client = FindClient(nDeviceNum);
        if (null != client)
        {
            client.UnifiedStatusClient_DoDirectControl(xmlData);
        }
      }
    
     
       /// <summary>
       /// Handled only when the UI supports the unified status control interface. The client fills
       /// result, which starts empty, and the answer goes back to the UI under the same device
       /// number; for an unknown device no answer is sent.
       /// </summary>
       private void m_UnifiedStatusUI_UnifiedRequestResponse(int nDeviceNum, string xmlData)
        {
          if(m_UnifiedStatusUI.IsIRCUIUnifiedStatusControlSupported())
          {
            IUnifiedStatusClient client = FindClient(nDeviceNum);
            if (null != client)
            {
              string result = string.Empty;
              client.UnifiedStatusClient_DoRequestResponse(xmlData, ref result);
              m_UnifiedStatusUI.IRCUIUnifiedStatusControl_ReturnedRequestResponse(nDeviceNum, result);
            }
          }
        }
    
    #endregion // events
}
}
