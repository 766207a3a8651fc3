using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Agilent.RapidControl.UI.TrayInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;

using Agilent.ChemStation.RapidControl.DataHelper;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// Implementing IRCTrayDataExport interface.
    /// </summary>
    partial class RCTrayUserControl : RCUserControlBase, IRCDataChangeNotificationClient
    {
        /// <summary>
        /// Delegate for handler for the following events:
        /// IRCUITrayBase.OnMouseWheel, IRCUITrayBase.OnClick and IRCUITrayBase.OnResize
        /// </summary>
        public delegate void TrayUIEvent();

        private readonly RCTrayUI m_TrayUI;

        /// <summary>
        /// The configuration XML. 
        /// </summary>
        private string m_ConfigSettings = null;
        /// <summary>
        /// The status XML. 
        /// </summary>
        private string m_StatusSettings = null;

        /// <summary>
        /// These flags separate "never received" from a received null or empty XML. UpdateData and
        /// the StatusXML setter set them.
        /// </summary>
        private bool m_bConfigSettingsAvailable = false;
        private bool m_bStatusSettingsAvailable = false;
        private bool m_bTrayEnabled = false;

        /// <summary>
        /// Constructor. 
        /// </summary>
        /// <param name="TrayUI">The tray UI wrapper.</param>
        public RCTrayUserControl(RCTrayUI TrayUI)
        {
            m_TrayUI = TrayUI;
            InitializeComponent();
        }

        #region public properties

        /// <summary>
        /// Show the control panel for this instrument
        /// </summary>
        public bool ShowControlPanel { get; set; }

        /// <summary>
        /// Property to set a new status XML. 
        /// </summary>
        public string StatusXML
        {
            set 
            {
                m_bStatusSettingsAvailable = true;
                m_StatusSettings = value;
                UpdateStatus();
            }
        }

        /// <summary>
        /// Gets whether the tray UI implementation sets the flag to draw the tray.
        /// </summary>
        public bool TrayEnabled
        {
            get
            {
                return m_bTrayEnabled;
            }
            set
            {
                m_bTrayEnabled = value; 
                // Before load only the flag is stored. LoadHostedControl applies it later through
                // UpdateUI.
                if (m_bControlLoaded == true)
                {
                    UpdateUI();
                }
            }
        }  // TrayEnabled()        
        #endregion // public properties

        #region public methods
        /// <summary>
        /// Check whether the TrayUI has changed its state which may lead to be able to close the UI.
        /// </summary>
        /// <remarks>
        /// This method is called from the framework every 100 ms. It is not clear on what thread this method is 
        /// called. The thread may change due to internal changes in the framework.
        /// </remarks>
        /// <returns>False, if the user control object may be unloaded, otherwise true.</returns>
        public override bool CanClose()
        {
            return base.CanClose();
        }

        /// <summary>
        /// This method is called before the User Control is added to the UI container.
        /// </summary>
        /// <remarks>
        /// Put all time consuming initializations into this method.
        /// </remarks>
	    public override void LoadHostedControl()
        {
            // Subscribed here and removed in UnloadHostedControl, so load and unload must be
            // paired or messages are forwarded twice.
            m_TrayUI.LogEntry += m_TrayUI_LogEntry;

            // UpdateData only forwards while loaded, so the config cached before load is pushed
            // here, before the legend and the bookmark, and the status further below.
            UpdateConfig();
            
            // set the defaults legend values
            List<IRCLegendElement> arrLegend = new List<IRCLegendElement>();
            arrLegend.Add(new RCLegendElementHelper("Control", Properties.Resources.STR_LEGEND_CONTROL, "Ö", "Symbol"));
            arrLegend.Add(new RCLegendElementHelper("Calibration", Properties.Resources.STR_LEGEND_CALIBRATION, "c", "Arial"));

            if (m_TrayUI.IsIRCUITrayLegendSupported())
            {
                m_TrayUI.IRCUITrayLegend_SetLegend(arrLegend.ToArray());
            }                

            // restore the bookmark of the trayUI is bookmark functionality is supported. 
            if (m_bBookmarkAvailable && (m_Bookmark != null) && m_TrayUI.IsIRCBookmarkSupported()) 
            {
                m_TrayUI.IRCBookmark_NavigateTo( m_Bookmark ); 
            }

            UpdateStatus();
            UpdateUI();

            // create the UserControl for this Tray
            Control trayControl = m_TrayUI.GetWinFormsControl();
            // The size is taken before docking, so the host adopts the tray control's own size.
            // Fill then makes the control follow the panel.
            this.Size = this.SizeFromClientSize(trayControl.Size);
            trayControl.Dock = DockStyle.Fill;
            trayControl.BackColor = this.BackColor;
            panelTray.Controls.Add(trayControl);

            // Set only after the tray control is in place. Until then the Set methods discard
            // calls and UpdateData only caches.
            m_bControlLoaded = true;

            base.LoadHostedControl();
        }

        /// <summary>
        /// This method is used to notify the hosted control that the tray legend have changed. 
        /// </summary>
        /// <param name="VialInfo">
        /// An array of IRCLegendElement. 
        /// </param>
        public void SetLegend(IRCLegendElement[] VialInfo)
        {
            // Calls before load or after unload are discarded, not queued.
            if (m_bControlLoaded && m_TrayUI.IsIRCUITrayLegendSupported())
            {
                m_TrayUI.IRCUITrayLegend_SetLegend(VialInfo);
            }            
        }

        /// <summary>
        /// This method is used to notify the hosted control that the tray vials are to be made 
        /// to blink or not. 
        /// </summary>
        /// <param name="VialInfo">
        /// An array of IRCVialBlinkingInfo. 
        /// </param>
        public void SetVialBlinking(IRCVialBlinkingInfo[] VialInfo)
        {
            if (m_bControlLoaded && m_TrayUI.IsIRCUITrayBaseSupported())
            {
                // The wrapper takes the array by ref and may replace it. VialInfo is a by-value
                // parameter here, so the caller's variable is unaffected.
                m_TrayUI.IRCUITrayBase_SetVialBlinking( ref VialInfo );
            }            
        }

        /// <summary>
        /// This method is used to notify the hosted control that the vial colors have changed. 
        /// </summary>
        /// <param name="VialInfo">
        /// An array of IRCVialColorInfo. 
        /// </param>
        public void SetVialColor(IRCVialColorInfo[] VialInfo)
        {
            if (m_bControlLoaded && m_TrayUI.IsIRCUITrayBaseSupported())
            {
                m_TrayUI.IRCUITrayBase_SetVialColor( ref VialInfo );
            }            
        }

        /// <summary>
        /// This method is used to notify the hosted control that the Rapid Control instrument status has changed. 
        /// </summary>
        /// <param name="VialInfo">
        /// An array of IRCVialStatusInfo. 
        /// </param>
        public void SetVialStatus(IRCVialStatusInfo[] VialInfo)
        {
            if (m_bControlLoaded && m_TrayUI.IsIRCUITrayBaseSupported())
            {
                m_TrayUI.IRCUITrayBase_SetVialStatus( ref VialInfo );
            }            
        }

        /// <summary>
        /// This method is used to notify the hosted control that the new vial symbol. 
        /// </summary>
        /// <param name="VialInfo">
        /// An array of IRCVialSymbolInfo. 
        /// </param>
        public void SetVialSymbol(IRCVialSymbolInfo[] VialInfo)
        {
            if (m_bControlLoaded && m_TrayUI.IsIRCUITrayLegendSupported())
            {
                m_TrayUI.IRCUITrayLegend_SetVialSymbol( ref VialInfo );
            }            
        }

        /// <summary>
        /// Call help
        /// </summary>
        public override void ShowHelp()
        {
            // Falls back to the base help when the tray UI lacks the base interface.
            if (m_TrayUI.IsIRCUITrayBaseSupported())
            {
                m_TrayUI.IRCUITrayBase_ShowHelp();
            }
            else
            {
                base.ShowHelp();
            }
        }

        /// <summary>
        /// This method is called before the User Control is removed from the UI container.
        /// </summary>
        public override void UnloadHostedControl()
        {
            // Cleared first, so tray updates arriving during unload are dropped.
            this.m_bControlLoaded = false;
            m_TrayUI.LogEntry -= m_TrayUI_LogEntry;
            
            base.UnloadHostedControl(); 
        }

        /// <summary>
        /// Method providing the new configuration XML and the reason for the change.
        /// </summary>
        /// <param name="DataType">The type of the changed data.</param>
        /// <param name="NewData">The new data.</param>
        /// <param name="Reason">The reason for the change.</param>
        public void UpdateData(ERapidControlDataType DataType, string NewData, EDataTypeChangeReason Reason)
        {
            if (DataType == ERapidControlDataType.StatusXml)
            {
                m_bStatusSettingsAvailable = true;
                m_StatusSettings = NewData;
                // Before load the XML is only cached. LoadHostedControl sends it later.
                if (m_bControlLoaded == true)
                {
                    UpdateStatus();
                }
            }
            else if (DataType == ERapidControlDataType.ConfigXml)
            {
                m_bConfigSettingsAvailable = true;
                m_ConfigSettings = NewData;

                if (m_bControlLoaded == true)
                {
                    UpdateConfig();
                }
            }

        }   // UpdateData()

        #endregion // public methods

        #region Private functions

        private void UpdateConfig()
        {
            if ((m_bConfigSettingsAvailable) && m_TrayUI.IsIRCUITrayBaseSupported())
            {
                m_TrayUI.IRCUITrayBase_SetConfigSettings(m_ConfigSettings);
            }            
        }

        private void UpdateStatus()
        {
            if ((m_bStatusSettingsAvailable)&& m_TrayUI.IsIRCUITrayBaseSupported())
            {
                m_TrayUI.IRCUITrayBase_SetDeviceStatus(m_StatusSettings);
            }            
        }

        private void UpdateUI()
        {
            // Exactly one of the tray panel and the not-available label is visible.
            this.panelTray.Visible = m_bTrayEnabled;
            this.labelTrayNotAvailable.Visible = !m_bTrayEnabled;
        }

        private void m_TrayUI_LogEntry(string strLogMessage, String strENErrorMessage)
        {
            // Tray log messages are shown to the user as generic messages, carrying both message
            // strings.
            Fire_OnLogError(ELogErrorCodes.eGenericShowMessage, strLogMessage, strENErrorMessage);
        }

        #endregion
    }  // RCTrayUserControl
} // Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
