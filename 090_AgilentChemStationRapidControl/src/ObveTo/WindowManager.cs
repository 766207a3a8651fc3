/*
 * Keeps the ChemStation core's plugin UI in step with a registry of dock panels and tab pages that
 * callers add and remove by string ID. One shared instance subscribes to the core's startup event.
 * That handler fetches the plugin services object that later add and remove calls hand panels and
 * pages to, so those calls need startup to have run first. Public add and remove calls re-run
 * themselves on the UI thread through AppContext.UIInvoker. They wrap the caller's control in a
 * filling Panel or TabPage, map the view enum to a short name, and record the item in a dictionary
 * that is locked on itself.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

using Agilent.ChemStation.hpcoreApi;

using Agilent.ChemStation.Util.PluginServices;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.RapidControl.Common;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    using CoreMonitor = System.Object;

    /// <summary>
    /// Singleton whose instance is built by the static field initializer, so the first use of the
    /// type also subscribes to the core's startup and shutdown events.
    /// </summary>
    class WindowManager
    {
        static readonly CoreMonitor instanceLock = new CoreMonitor();
        /// <summary>
        /// Created eagerly here; GetInstance only builds a new instance if this field is null.
        /// </summary>
        static WindowManager m_Instance = new WindowManager();

        private readonly Agilent.ChemStation.hpcoreApi.HpCore m_HPCore; //hpcore pointer reference
        /// <summary>
        /// Static and set only by the startup handler; the shutdown handler leaves it true.
        /// </summary>
        static private bool m_bIsHPCoreStarted = false;

        private CpProxy m_CpProxy = null;
        /// <summary>
        /// Stays null until the startup event runs. The internal add and remove methods lock on it,
        /// and locking on null throws ArgumentNullException, so panels and pages can only be
        /// registered after startup.
        /// </summary>
        private PluginServices m_PluginServices = null;

        public delegate void StartupDoneEventHandler();
        public delegate void BeginShutdownEventHandler();

        /// <summary>
        /// These delegates match the public methods' signatures so that Invoke can call the same
        /// method again on the UI thread, where InvokeRequired is false and the body runs.
        /// </summary>
        private delegate void AddDockPanelDelegate(string PanelID, string Title, Control ClientControl, Agilent.ChemStation.Instrument.Utils.EChemStationViews View);
        private delegate void AddTabPageDelegate(string TabID, string Title, Control ClientControl, Agilent.ChemStation.Instrument.Utils.EChemStationViews View);
        private delegate void RemoveDockPanelDelegate(string PanelID);
        private delegate void RemoveTabPageDelegate(string TabID);

        public struct TabPageItem
        {
            public string TabID;
            public string Title;
            public string ViewName;
            public Control ClientControl;
            public System.Windows.Forms.TabPage TabPage;
        }

        /// <summary>
        /// Keyed by TabID and locked on itself wherever it is read or written, because lookups may
        /// come from any thread.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, TabPageItem> m_TabPages = new System.Collections.Generic.Dictionary<string, TabPageItem>();

        public struct DockPanelItem
        {
            public string PanelID;
            public string Title;
            public string ViewName;
            public Control ClientControl;
            public System.Windows.Forms.Panel Panel;
        }

        /// <summary>
        /// Keyed by PanelID and guarded the same way as the tab page registry, by locking on the
        /// dictionary itself.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, DockPanelItem> m_DockPanels = new System.Collections.Generic.Dictionary<string, DockPanelItem>();

        /// <summary>
        /// Subscribes before any caller can use the instance, so the startup event cannot be missed
        /// once the core raises it after this point.
        /// </summary>
        private WindowManager()
        {
            m_HPCore = HpCore.getInstance();
            m_HPCore.StartupEvent += HPCore_StartupEvent;
            m_HPCore.ShutdownEvent += HPCore_ShutdownEvent;
        }

        public static WindowManager GetInstance()
        {
            // The lock keeps two threads that both see a null field from creating two instances.
            lock (instanceLock)
            {
                if (m_Instance == null)
                {
                    m_Instance = new WindowManager();
                }

                return m_Instance;
            }
        }

        public void AddDockPanel(string PanelID, string Title, Control ClientControl, Agilent.ChemStation.Instrument.Utils.EChemStationViews View)
        {
            // Handle call from non-UI thread by invoking the main UI thread
            if (AppContext.UIInvoker.InvokeRequired)
            {
                // After Invoke re-runs this method on the UI thread, the return keeps the body
                // from also running on the calling thread.
                AppContext.UIInvoker.Invoke(new AddDockPanelDelegate(this.AddDockPanel), new object[]{PanelID, Title, ClientControl, View});
                return;
            }

            System.Windows.Forms.Panel panel = new System.Windows.Forms.Panel();

            // A null client control still yields an empty panel, which is registered like any
            // other.
            if (ClientControl != null)
            {
                panel.Controls.Add(ClientControl);
                ClientControl.Dock = System.Windows.Forms.DockStyle.Fill;
            }

            DockPanelItem item = new DockPanelItem();
            item.PanelID = PanelID;
            item.Panel = panel;
            item.Title = Title;
            item.ClientControl = ClientControl;
            // ViewEnumToName throws for unmapped views here, before anything is added to the
            // registry or the host.
            item.ViewName = this.ViewEnumToName(View);

            InternalAddDockPanelItem(item);
        }

        public void AddTabPage(string TabID, string Title, Control ClientControl, Agilent.ChemStation.Instrument.Utils.EChemStationViews View)
        {
            // Handle call from non-UI thread by invoking the main UI thread
            if (AppContext.UIInvoker.InvokeRequired)
            {
                AppContext.UIInvoker.Invoke(new AddTabPageDelegate(this.AddTabPage), new object[] {TabID, Title, ClientControl, View});
                return;
            }

            // Here the title becomes the tab text, while a dock panel's title reaches the host
            // only through AddUIdockPanel.
            System.Windows.Forms.TabPage tabPage = new System.Windows.Forms.TabPage(Title);

            if (ClientControl != null)
            {
                tabPage.Controls.Add(ClientControl);
                ClientControl.Dock = System.Windows.Forms.DockStyle.Fill;
            }

            TabPageItem item = new TabPageItem();
            item.TabID = TabID;
            item.TabPage = tabPage;
            item.Title = Title;
            item.ClientControl = ClientControl;
            item.ViewName = this.ViewEnumToName(View);

            InternalAddTabPageItem(item);
        }

        public System.Windows.Forms.IWin32Window GetChemTopWindow()
        {
            // Wraps the core's top-level window handle so it can be passed wherever an
            // IWin32Window is expected.
            return new Win32WindowWrapper(m_HPCore.hwndChemTop);
        }

        public IntPtr GetChemTopWindowHandle()
        {
            return m_HPCore.hwndChemTop;
        }

        public DockPanelItem GetDockPanelItem(string PanelID)
        {
            DockPanelItem item;

            lock (m_DockPanels)
            {
                // The indexer throws KeyNotFoundException for an unknown ID, so check
                // IsDockPanelRegistered first. The struct is returned by value, but its Panel and
                // ClientControl fields still refer to the live controls.
                item = m_DockPanels[PanelID];
            }

            return item;
        }

        public TabPageItem GetTabPageItem(string TabID)
        {
            TabPageItem item;

            lock (m_TabPages)
            {
                // The indexer throws KeyNotFoundException for an unknown ID, so check
                // IsTabPageRegistered first.
                item = m_TabPages[TabID];
            }

            return item;
        }

        public bool IsDockPanelRegistered(string PanelID)
        {
            bool bRes = false;

            lock (m_DockPanels)
            {
                bRes = m_DockPanels.ContainsKey(PanelID);
            }

            return bRes;
        }

        public bool IsStartupDone()
        {
            return m_bIsHPCoreStarted;
        }

        public bool IsTabPageRegistered(string TabID)
        {
            bool bRes = false;

            lock (m_TabPages)
            {
                bRes = m_TabPages.ContainsKey(TabID);
            }

            return bRes;
        }

        public void RemoveDockPanel(string PanelID)
        {
            // Handle call from non-UI thread by invoking the main UI thread
            if (AppContext.UIInvoker.InvokeRequired)
            {
                AppContext.UIInvoker.Invoke(new RemoveDockPanelDelegate(this.RemoveDockPanel), new object[]{PanelID});
                return;
            }

            DockPanelItem item;

            bool bRet = false;
            // Only the lookup is done under the lock; the host call in InternalRemoveDockPanelItem
            // takes its own locks.
            lock (m_DockPanels)
            {
                bRet = m_DockPanels.TryGetValue(PanelID, out item);
            }

            // Removing an unknown ID does nothing and raises no error.
            if (bRet)
            {
                InternalRemoveDockPanelItem(item);
            }
        }

        public void RemoveTabPage(string TabID)
        {
            // Handle call from non-UI thread by invoking the main UI thread
            if (AppContext.UIInvoker.InvokeRequired)
            {
                AppContext.UIInvoker.Invoke(new RemoveTabPageDelegate(this.RemoveTabPage), new object[] {TabID});
                return;
            }

            TabPageItem item;

            bool bRet = false;
            lock (m_TabPages)
            {
                bRet = m_TabPages.TryGetValue(TabID, out item);
            }

            // As with dock panels, an unregistered TabID is silently ignored.
            if (bRet)
            {
                InternalRemoveTabPageItem(item);
            }
        }

        private void HPCore_ShutdownEvent(object sender, CoreEventArgs evarg)
        {
        }

        private void HPCore_StartupEvent(object sender, CoreEventArgs evarg)
        {
            m_bIsHPCoreStarted = true;
            // Add and remove calls depend on m_PluginServices being assigned here. The proxy is
            // built from the core's hCpMain handle.
            m_PluginServices = PluginServices.getInstance();
            m_CpProxy = new CpProxy(m_HPCore.hCpMain);

            InternalRegisterMenuItems();
        }

        private void InternalAddDockPanelItem(DockPanelItem item)
        {
            lock (m_DockPanels)
            {
                // Dictionary.Add throws on a duplicate PanelID before the host sees the new panel,
                // so the first registration stays intact.
                m_DockPanels.Add(item.PanelID, item);
            }

            lock (m_PluginServices)
            {
                m_PluginServices.AddUIdockPanel(item.Panel, item.Title, item.ViewName);
            }
        }

        private void InternalAddTabPageItem(TabPageItem item)
        {
            lock (m_TabPages)
            {
                // A duplicate TabID throws here, so the new tab page never reaches AddUIpage.
                m_TabPages.Add(item.TabID, item);
            }

            lock (m_PluginServices)
            {
                m_PluginServices.AddUIpage(item.TabPage, item.ViewName);
            }
        }

        private void InternalRegisterMenuItems()
        {
        }

        private void InternalRemoveDockPanelItem(DockPanelItem item)
        {
            lock (m_PluginServices)
            {
                // The host entry is removed before the registry entry. If this call throws, the ID
                // stays registered and can be removed again.
                m_PluginServices.RemoveUIdockPanel(item.Panel);
            }

            lock (m_DockPanels)
            {
                m_DockPanels.Remove(item.PanelID);
            }
        }

        private void InternalRemoveTabPageItem(TabPageItem item)
        {
            lock (m_PluginServices)
            {
                // Same order as for dock panels: the host page goes first, then the registry
                // entry.
                m_PluginServices.RemoveUIpage(item.TabPage);
            }

            lock (m_TabPages)
            {
                m_TabPages.Remove(item.TabID);
            }
        }

        private bool IsInvokeRequired()
        {
            bool bRes;
            // True when the current managed thread differs from the thread id the core reports as
            // its own.
            bRes = (m_HPCore.CoreThreadId != System.Threading.Thread.CurrentThread.ManagedThreadId);
            return bRes;
        }

        private string ViewEnumToName(Agilent.ChemStation.Instrument.Utils.EChemStationViews ViewEnumVal)
        {
            string retStr = null;

            // Maps each handled view to the name the plugin services expect; for example,
            // VerifyQuant gives "VERIFY". Any other value throws ArgumentException.
            switch (ViewEnumVal)
            {
                case Agilent.ChemStation.Instrument.Utils.EChemStationViews.MainBar:
                    retStr = "TOP";
                    break;
                case Agilent.ChemStation.Instrument.Utils.EChemStationViews.Datanalysis:
                    retStr = "DA";
                    break;
                case Agilent.ChemStation.Instrument.Utils.EChemStationViews.ReportLayout:
                    retStr = "RPTLAYOUT";
                    break;
                case Agilent.ChemStation.Instrument.Utils.EChemStationViews.VerifyQuant:
                    retStr = "VERIFY";
                    break;
                case Agilent.ChemStation.Instrument.Utils.EChemStationViews.Diagnostics:
                    retStr = "DIAGNOSE";
                    break;
                default:
                    throw new ArgumentException("The value " + ViewEnumVal.ToString() + " is not definded in enumeration EChemStationViews.");
            }

            return retStr;
        }

    }
}
