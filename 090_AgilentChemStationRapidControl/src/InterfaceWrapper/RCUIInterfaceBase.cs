using System;
using System.Windows.Forms;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Control = System.Windows.Forms.Control;
using UserControl = System.Windows.Forms.UserControl;


namespace Agilent.ChemStation.RapidControl.InterfaceWrapper
{
    /// <summary>
    /// UI enabled interface for RC. (see comments in RCInterfaceBase on use of with AppDomains.
    /// </summary>
    internal abstract class RCUIInterfaceBase : RCInterfaceBase 
    {
        /// <summary>
        /// Delegate for event triggered after a delay loaded object loaded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="loadedObject"></param>
        public delegate void OnObjectDelayLoadedDelegate(RCInterfaceBase sender, object loadedObject);

        /// <summary>
        /// Event triggered after a delay loaded object loaded.
        /// </summary>
        public event OnObjectDelayLoadedDelegate OnObjectDelayLoaded;

        // a control that can be used to invoke method on UI thread.
        protected Control m_InvokeWindow = null;

        // flag to indicate if method calls are invoked on the UI thread.
        protected bool m_bInvokeCalls = false;

        // flag to indicate if invoke is done on application main thread.
        protected bool m_bInvokeToAppMain;

        // flag to indicate this instance should be constructed with delayed loading to ensure UI thread & not Main thread.
        private readonly bool m_bDelayLoaded = false;

        // flag to ensure dispose clean up code called only once.
        private bool m_bDisposed;

        #region Constructors

        /// <summary>
        /// Construct a RC interface wrapper.
        /// </summary>
        /// <param name="strAssemblyName">The file name of the RC dll, including any paths.</param>
        /// <param name="strClass">The name of the class within the file that will be used as RC interface.  Must be part of a namespace.</param>
        /// <param name="bInvokeCalls">Windows form control invoke indicator.</param>
        /// <param name="LogFile"> The name of the file to be used to log diagnostic messages </param>
        public RCUIInterfaceBase(string strAssemblyName, string strClassName, bool bInvokeCalls, LogFile LogFile)
        {
            // Setting InvokeCalls before Init creates the invoke window on the constructing
            // thread, so it exists before the loaded object can make any invoke calls during Init.
            InvokeCalls = bInvokeCalls; // Must be set first to ensure invoke control is created.

            Init(strAssemblyName, strClassName, LogFile);
        }

        /// <summary>
        /// Construct a RC interface wrapper for load into a specific AppDomain.
        /// </summary>
        /// <param name="strAssemblyName">The file name of the RC dll, including any paths.</param>
        /// <param name="strClass">The name of the class within the file that will be used as RC interface.  Must be part of a namespace.</param>
        /// <param name="bInvokeCalls">Windows form control invoke indicator.</param>
        /// <param name="appDomain">AppDomain to load the dll into.</param>
        /// <param name="LogFile"> The name of the file to be used to log diagnostic messages </param>
        public RCUIInterfaceBase(string strAssemblyName, string strClassName, bool bInvokeCalls, AppDomain appDomain, LogFile LogFile)
        {
            // Set before Init for the same reason: the invoke window must exist before the object
            // is loaded into the AppDomain.
            InvokeCalls = bInvokeCalls;

            Init(strAssemblyName, strClassName, appDomain, LogFile);
        }


        /// <summary>
        /// Construct a RC interface wrapper.
        /// </summary>
        /// <param name="strAssemblyName">The file name of the RC dll, including any paths.</param>
        /// <param name="strClass">The name of the class within the file that will be used as RC interface.  Must be part of a namespace.</param>
        /// <param name="bInvokeCalls">Windows form control invoke indicator.</param>
        /// <param name="bLoadImmediately">Indicate if class is to be loaded immediately or is to be delay loaded until DelayLoad method called.</param>
        /// <param name="LogFile">The name of the file to be used to log diagnostic messages </param>
        public RCUIInterfaceBase(string strAssemblyName, string strClassName, bool bInvokeCalls, bool bLoadImmediately, LogFile LogFile)
        {
            if(bLoadImmediately == true)
            {
                InvokeCalls = bInvokeCalls;
                Init(strAssemblyName, strClassName, LogFile);
            }
            else
            {
                // With delayed loading the invoke window is created by DelayLoad, so it belongs to
                // the thread that calls DelayLoad rather than the constructing thread.
                m_bInvokeCalls = bInvokeCalls;

                // set flag to delay loading.
                m_bDelayLoaded = true;

                // retain key info which init writes to pass on loading in UI thread.
                m_strAssemblyName = strAssemblyName;
                // Init is skipped on this path, so these fields hold only the values needed for
                // DelayLoad; m_IRCUnknown stays null until then and IsBound returns false.
                m_strClassName = strClassName;
                m_InterfaceLogFile = LogFile;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Get/Set control method invoke calls on UI thread.
        /// </summary>
        public bool InvokeCalls
        {
            get { return m_bInvokeCalls; }
            set
            {
                m_bInvokeCalls = value;
                if (m_bInvokeCalls && (m_InvokeWindow == null))
                {
                    CreateInvokeWindow();
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Load the delay loaded object. (see constructor for reasons why you would do this).
        /// </summary>
        public void DelayLoad()
        {
            // finish the init process from the constructor using info set based on new caller thread.
            InvokeCalls = m_bInvokeCalls;

            Init(m_strAssemblyName, m_strClassName, m_InterfaceLogFile);

            // Subscribers get the loaded object after Init has finished; with no subscribers the
            // load still completes silently.
            if (OnObjectDelayLoaded != null)
            {
                OnObjectDelayLoaded(this, m_IRCUnknown);
            }
        }

        /// <summary>
        /// Release unmanaged resources.
        /// </summary>
        public override void Dispose()
        {
            if (m_bDisposed)
            {
                return;
            }
            // m_bDisposed is set even if destroying the window throws, so a second Dispose returns
            // at once instead of retrying the cleanup.
            try
            {
                DestroyInvokeWindow();
            }
            finally
            {
                m_bDisposed = true;
            }
            // Not reached if DestroyInvokeWindow throws, because the exception leaves the finally
            // block still propagating.
            base.Dispose();
        }

        /// <summary>
        /// Returns the contained object as a WPF FrameworkElement or null.
        /// </summary>
        /// <returns></returns>
        public System.Windows.FrameworkElement GetFrameworkElement()
        {
            if (this.IsUserControl())
            {
                // With a WinForms object a new WindowsFormsHost and DockPanel are built on every
                // call, so repeated calls each wrap the same control in a fresh host.
                return this.ConvertUserControlToFrameworkElement((UserControl)m_IRCUnknown);
            }
            else if (this.IsFrameworkElement())
            {
                return m_IRCUnknown as System.Windows.FrameworkElement;
            }
            else
            {
                // Returns null when nothing is bound yet, including a delay-loaded instance before
                // DelayLoad, or when the object is neither UI type.
                return null;
            }
        }

        /// <summary>
        /// Returns the contained object as a WinForms Control or null.
        /// </summary>
        /// <returns></returns>
        public Control GetWinFormsControl()
        {
            if (this.IsUserControl())
            {
                return m_IRCUnknown as UserControl;
            }
            else
            {
                return GetWinFormsControlOfWpfObject();
            }
        }

        /// <summary>
        /// The WPF part of GetWinFormsControl, kept apart so that WinForms objects are served
        /// where WPF does not load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private Control GetWinFormsControlOfWpfObject()
        {
            if (this.IsFrameworkElement())
            {
                // With a WPF object each call creates a new ElementHost around the same element.
                return this.ConvertFrameworkElementToWinFormsControl((FrameworkElement)m_IRCUnknown);
            }
            else
            {
                // Returns null when nothing is bound or the object is neither a UserControl nor a
                // FrameworkElement.
                return null;
            }
        }

        /// <summary>
        /// Check if an RC object or UI object has been bound to this instance.
        /// </summary>
        /// <returns></returns>
        public bool IsBound()
        {
            return m_IRCUnknown != null;
        }

        /// <summary>
        /// Check if this instance needs to be delay loaded.
        /// </summary>
        /// <returns></returns>
        public bool IsDelayLoaded()
        {
            return m_bDelayLoaded;
        }

        /// <summary>
        /// Check if this instance loaded a WPF class.
        /// </summary>
        /// <returns></returns>
        public bool IsFrameworkElement()
        {
            return m_IRCUnknown is System.Windows.FrameworkElement;
        }

        /// <summary>
        /// Check if this instance loaded a WinForms class.
        /// </summary>
        /// <returns></returns>
        public bool IsUserControl()
        {
            return m_IRCUnknown is UserControl;
        }
        #endregion

        #region Conversion Methods

        /// <summary>
        /// Convert from WPF to WinForms.
        /// </summary>
        /// <param name="wpfElement"></param>
        /// <returns></returns>
        protected Control ConvertFrameworkElementToWinFormsControl(FrameworkElement wpfElement)
        {
            ElementHost host = new ElementHost
            {
                Child = wpfElement,
                Dock = DockStyle.Fill
            };
            return host;
        }

        /// <summary>
        /// Convert from WinForms to WPF.
        /// </summary>
        /// <param name="winFormsUserControl"></param>
        /// <returns></returns>
        protected FrameworkElement ConvertUserControlToFrameworkElement(System.Windows.Forms.UserControl winFormsUserControl)
        {
            // EnableVisualStyles is called on every conversion, before the host and its child
            // control are created.
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Integration.WindowsFormsHost host = new System.Windows.Forms.Integration.WindowsFormsHost();

            host.Child = winFormsUserControl;
            // The host takes the control's current pixel size as its fixed WPF size, so a 300 by
            // 200 control gives a 300 by 200 host.
            host.Width = winFormsUserControl.Width;
            host.Height = winFormsUserControl.Height;

            DockPanel dp = new DockPanel
            {
                Children = { host }
            };
           
            // The host goes inside a DockPanel so callers receive a panel element rather than the
            // host itself.
            return dp;
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Create the windows form control that will be used to do method invoke calls.
        /// </summary>
        protected void CreateInvokeWindow()
        {
            // An earlier window is disposed first so that only one invoke window exists per
            // instance.
            if (m_InvokeWindow != null)
            {
                DestroyInvokeWindow();
            }

            // responsible for disposing invoke window. see 'DestroyInvokeWindow()'.
            m_InvokeWindow = new Control("RapidControl Invoke Window");
             
            // Setting Visible to false keeps the marshalling window hidden while its handle is
            // created below.
            m_InvokeWindow.Visible = false; // force the window handle to be created

            // Reading Handle forces the native window to be created on the calling thread, which
            // binds the invoke window to that thread; BeginInvoke and IsInvokePossible need a
            // created handle, so the otherwise unused read is required.
            IntPtr p = m_InvokeWindow.Handle;
        }

        /// <summary>
        /// Destroy the current windows form control.
        /// </summary>
        protected void DestroyInvokeWindow()
        {
            if (m_InvokeWindow != null)
            {
                // The IsDisposed check lets cleanup proceed when the control was already disposed
                // elsewhere.
                if(!m_InvokeWindow.IsDisposed)
                {
                    m_InvokeWindow.Dispose();
                }
                m_InvokeWindow = null;
            }
        }
        #endregion

        #region Overriden Methods

        /// <summary>
        /// Object code specific implementation for method invoke calls with no input or output data.
        /// </summary>
        /// <param name="method"> Delegate to method being invoked.</param>
        protected override object DoInvokeCall(Delegate method)
        {
            // After Dispose every invoke path throws, even when calls go to the application main
            // thread, which does not depend on the invoke window.
            if (m_bDisposed)
            {
                throw new System.ObjectDisposedException(this.ToString());
            }

            if (m_bInvokeToAppMain)
            {
                // When routed to the application main thread the invoke window is not used, so
                // calls still go through even if the window was never created or has been
                // destroyed.
                return AppContext.UIInvoker.Invoke(method);
            }
            else
            {
                if (IsInvokePossible())
                {
                    System.IAsyncResult result = m_InvokeWindow.BeginInvoke(method);
                    // DoEvents pumps this thread's message queue so a call posted from the owning
                    // UI thread can run before EndInvoke blocks; without it that case would wait
                    // forever on its own queue.
                    System.Windows.Forms.Application.DoEvents();
                    // EndInvoke blocks until the delegate has run on the invoke window's thread
                    // and rethrows any exception the delegate threw, so the call behaves
                    // synchronously for the caller.
                    return m_InvokeWindow.EndInvoke(result);
                }
                else
                {
                    // Thrown when the invoke window is null, disposed or has no handle, for
                    // example after DestroyInvokeWindow or when InvokeCalls was never enabled.
                    throw new System.InvalidOperationException("Invoke '" + method.Method.Name + "' not possible.");
                }
            }
        }

        /// <summary>
        /// Object code specific implementation for method invoke calls with input or output data.
        /// </summary>
        /// <param name="method"> Delegate to method being invoked.</param>
        /// <param name="args"> Method parameters.</param>
        protected override object DoInvokeCall(Delegate method, params object[] args)
        {
            if (m_bDisposed)
            {
                throw new System.ObjectDisposedException(this.ToString());
            }

            if (m_bInvokeToAppMain)
            {
                return AppContext.UIInvoker.Invoke(method, args);
            }
            else
            {
                if (IsInvokePossible())
                {
                    // Same BeginInvoke, DoEvents and EndInvoke sequence as the no-argument
                    // overload, with args passed through to the delegate.
                    System.IAsyncResult result = m_InvokeWindow.BeginInvoke(method, args);
                    System.Windows.Forms.Application.DoEvents();
                    return m_InvokeWindow.EndInvoke(result);
                }
                else
                {
                    throw new System.InvalidOperationException("Invoke '" + method.Method.Name + "' not possible.");
                }
            }
        }


        /// <summary>
        /// Object code specific implementation for method invoke eventing calls with no input or output data.
        /// </summary>
        /// <param name="method"> Delegate to method being invoked.</param>
        protected override object DoInvokeEvent(Delegate method)
        {
            if (m_bDisposed)
            {
                throw new System.ObjectDisposedException(this.ToString());
            }

            // Event calls always require the local invoke window, even when DoInvokeCall would
            // route to the application main thread.
            if (this.IsInvokePossible())
            {
                return this.DoInvokeCall(method);
            }
            else
            {
                throw new System.InvalidOperationException("Invoke '" + method.Method.Name + "' not possible.");
            }
        }

        /// <summary>
        /// Object code specific implementation for method invoke eventing calls with input or output data.
        /// </summary>
        /// <param name="method"> Delegate to method being invoked.</param>
        /// <param name="args"> Method parameters.</param>
        protected override object DoInvokeEvent(Delegate method, params object[] args)
        {
            if (m_bDisposed)
            {
                throw new System.ObjectDisposedException(this.ToString());
            }

            if (this.IsInvokePossible())
            {
                return this.DoInvokeCall(method, args);
            }
            else
            {
                throw new System.InvalidOperationException("Invoke '" + method.Method.Name + "' not possible.");
            }
        }

        /// <summary>
        /// Object code specific implementation for async method invoke with no input or output data.
        /// </summary>
        /// <param name="method"> Delegate to method being invoked.</param>
        protected override void DoInvokeEventAsync(Delegate method)
        {
            // Asynchronous event invocation is rejected for UI objects; callers must use the
            // synchronous DoInvokeEvent.
            throw new System.NotSupportedException("UI DoInvokeEventAsync not supported");
        }

        /// <summary>
        /// Object code specific implementation for async method invoke with input or output data.
        /// </summary>
        /// <param name="method"> Delegate to method being invoked.</param>
        /// <param name="args"> Method parameters.</param>
        protected override void DoInvokeEventAsync(Delegate method, params object[] args)
        {
            throw new System.NotSupportedException("UI DoInvokeEventAsync not supported");
        }

        /// <summary>
        /// The object code specific based on requirement of method invoke calls with input or output data.
        /// </summary>
        /// <returns> true if invoke necessary else false.</returns>
        protected override bool IsEventInvokeNecessary()
        {
            return IsInvokeNecessary();
        }

        /// <summary>
        /// The object code specific based on possibility of method invoke calls with input or output data.
        /// </summary>
        /// <returns> true if invoke possible else false.</returns>
        protected override bool IsEventInvokePossible()
        {
            return IsInvokePossible();
        }

        /// <summary>
        /// The object code specific based on requirement of method invoke calls.
        /// </summary>
        /// <returns> true if invoke necessary else false.</returns>
        protected override bool IsInvokeNecessary()
        {
            if (m_bInvokeToAppMain)
            {
                return InvokeCalls && AppContext.UIInvoker.InvokeRequired;
            }
            else
            {
                // Short-circuit evaluation means m_InvokeWindow is read only when InvokeCalls is
                // true, and the setter (for a delay-loaded instance, DelayLoad) creates the window
                // in that case.
                return InvokeCalls && m_InvokeWindow.InvokeRequired;
            }
        }

        /// <summary>
        /// The object code specific based on possibility of method invoke calls.
        /// </summary>
        /// <returns> true if invoke possible else false.</returns>
        protected override bool IsInvokePossible()
        {
            // All four conditions must hold before BeginInvoke is used; a control that exists but
            // was disposed or never got a handle cannot marshal calls.
            return (m_InvokeWindow != null) && (m_InvokeWindow.IsHandleCreated) && (!m_InvokeWindow.IsDisposed) && (m_InvokeWindow.Handle != IntPtr.Zero);
        }
        #endregion
    }
}
