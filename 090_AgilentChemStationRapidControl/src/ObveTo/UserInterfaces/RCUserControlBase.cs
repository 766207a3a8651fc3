using System;
using System.Windows.Forms;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
   /// <summary>
   /// This is the default RC user control, which implements all the interfaces that are
   /// NOT to the Instrument interfaces.  In other words, this part is only done once.
   /// However, the device must implement the Instrument interfaces there.
   /// </summary>
   [BDD("DF00A019-9FA3-4f6e-A2E1-E920C1A6BABE", "RC.util <\\util> V1.0")]
   public class RCUserControlBase : UserControl, IRCUserControl, IRCUserControlAction
   {
      #region Member Variables

      /// <summary>
      /// Stays null until a host sets Bookmark. m_bBookmarkAvailable tells an explicitly set null
      /// apart from never set.
      /// </summary>
      protected string m_Bookmark;
      protected bool m_bBookmarkAvailable;
      /// <summary>
      /// Set by LoadHostedControl and cleared by UnloadHostedControl. Derived controls use it to
      /// defer pushing data until their hosted control exists.
      /// </summary>
      protected bool m_bControlLoaded;
      protected bool m_bReadOnly;

      #endregion

      /// <summary>
      /// Constructor
      /// </summary>
      public RCUserControlBase()
      {
         // Initialize everything as though our control hasn't been loaded, etc.
         m_bControlLoaded = false;
         m_bReadOnly = false;
         m_Bookmark = null;
      }

      #region Public Events

      public event RCUIDataChangedEventHandler OnDataChanged;

      public event RCUIDirectControlEventHandler OnDirectControl;

      public event RCUIDirtyStateChangedEvent OnDirtyStateChanged;

      public event RCUIDriverRequestEventHandler OnDriverRequest;

      public event RCUIExecuteActionEventHandler OnExecuteAction;

      public event RCUIUpdateExpectedTraceEventHandler OnExpectedTrace;

      public event RCUILogErrorEventHandler OnLogError;

      public event RCUIRequestResponseEventHandler OnRequestResponse;

      #endregion

      #region Public Properties

      /// <summary>
      /// This gives the device the bookmark for the current loaded method.
      /// This should only be of use to the Pretreatment and Maintenance devices.
      /// </summary>
      public string Bookmark
      {
         set
         {
            // Marked available even when the value is null.
            m_bBookmarkAvailable = true;
            m_Bookmark = value;
         }
      }

      /// <summary>
      /// Gives a control which can show help about this device.
      /// </summary>
      public Control Control
      {
         get { return this; }
      }

      /// <summary>
      /// If ReadOnly is false, everything is OK.  If it's true, you can't save
      /// your data to the method.
      /// </summary>
      public bool ReadOnly
      {
         set { m_bReadOnly = value; }
      }
      #endregion

      #region Public methods

      /// <summary>
      /// This will cause the device to start applying parameters that the use has hit apply with.
      /// Some parameters can be changed asynchronously or even while the method is running.
      /// </summary>
      public virtual void ApplySettings(bool bImmediately)
      {
      }

      /// <summary>
      /// Informs a device that the control should be closed.  The control will be closed
      /// as long as it returns true.  If this function returns false, because the control
      /// isn't in a condition to close.  This happens when the control is in the middle of
      /// user input.
      /// </summary>
      public virtual bool CanClose()
      {
         return true;
      }

      /// <summary>
      /// Executes either an action, as identified by ActionID then identifies any
      /// that had errors.
      /// </summary>
      public virtual bool ExecuteAction(string ActionID, out string[] errors)
      {
         // With no handler attached this returns true with an empty error list.
         return Fire_OnExecuteAction(ActionID, out errors);
      }

      /// <summary>
      /// Informs us if the control is in a condition where we could switch out
      /// of the method.  This includes saving your changes to the method.
      /// </summary>
      public virtual bool IsConsistent()
      {
         return true;
      }

      /// <summary>
      /// Returns true if the control is dirty (if there's changes to the device).
      /// </summary>
      public virtual bool IsDirty()
      {
         // The default reports dirty, so a derived control that doesn't override it is always
         // treated as having unsaved changes.
         return true;
      }

      /// <summary>
      /// Asks the instrument driver to create the control, once we know what it is.  Also,
      /// tells us whether the control has a bookmark.
      /// </summary>
      public virtual void LoadHostedControl()
      {
         m_bControlLoaded = true;
      }

      /// <summary>
      /// Take a color string (like "Red") and converts it to a color and sets the back
      /// ground color of the control
      /// </summary>
      public void SetBackgroundColorName(string colorName)
      {
         // Any exception, including one from a null colorName, is swallowed and the background
         // color stays as it was.
         try
         {
            BackColor = System.Drawing.Color.FromName(colorName.Trim());
         }
         catch (Exception)
         {
         }
      }

      public virtual void ShowHelp()
      {
      }

      /// <summary>
      /// The user interface should be closed and shut down now.
      /// </summary>
      public virtual void UnloadHostedControl()
      {
         m_bControlLoaded = false;
      }
      #endregion
      protected void Fire_OnDataChanged(ERapidControlDataType DataType, string NewValue,
                                        RCAAsyncDataChangeResult asyncDataChangeResult)
      {
         if (OnDataChanged != null)
            OnDataChanged(this, DataType, NewValue, asyncDataChangeResult);
      }
      protected void Fire_OnDirectControl(string xmlData)
      {
         if (OnDirectControl != null)
            OnDirectControl(this, xmlData);
      }

      protected void Fire_OnDirtyStateChanged(bool bIsDirty)
      {
         if (OnDirtyStateChanged != null)
            OnDirtyStateChanged(this, bIsDirty);
      }

      protected void Fire_OnDriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
      {
         if (OnDriverRequest != null)
            OnDriverRequest(this, identifiers, ref DriverRequestList);
      }

      protected bool Fire_OnExecuteAction(string ActionID, out string[] errors)
      {
         // An out parameter must be assigned before returning, and with no handler attached this
         // empty array is what the caller receives.
         errors = new string[0]; // have to set to something.
         return OnExecuteAction == null ? true : OnExecuteAction(this, ActionID, out errors);
      }

      protected void Fire_OnExpectedTrace(int nTraceNumber, double[] dTime, double[] dData)
      {
         if (OnExpectedTrace != null)
            OnExpectedTrace(this, nTraceNumber, dTime, dData);
      }

      protected void Fire_OnLogError(Agilent.RapidControl.Types.ELogErrorCodes nErrorCode, string strErrorMessage, string strENErrorMessage)
      {
         if (OnLogError != null)
            OnLogError(this, nErrorCode, strErrorMessage, strENErrorMessage);
      }

      /// <summary>
      /// The handler may replace xmlResponseData. With no handler the caller's value comes back
      /// unchanged.
      /// </summary>
      protected void Fire_OnRequestResponse(string xmlRequestData, ref string xmlResponseData)
      {
         if (OnRequestResponse != null)
            OnRequestResponse(this, xmlRequestData, ref xmlResponseData);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Set Windows Form designer properties for a control.
      /// </summary>
      private void InitializeComponent()
      {
         this.SuspendLayout();
         // 
         // RCUserControlBase
         // 
         this.Name = "RCUserControlBase";
         this.ResumeLayout(false);
      }
      #endregion
   }
}
