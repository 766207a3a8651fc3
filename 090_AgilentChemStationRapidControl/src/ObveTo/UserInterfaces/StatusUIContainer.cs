using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// Status UI Container gathering all available status controls in a flow layout panel. It also handles binding
    /// of the status UI controls.
    /// </summary>
    internal partial class StatusUIContainer : RCUserControlBase, FlowPanelChildControl.IFlowPanelInteraction
    {
        public StatusUIContainer()
        {
            this.InitializeComponent();
        }

        #region New Functions

        private static readonly object instanceLock = new object();
        private static StatusUIContainer m_Instance;

        /// <summary>
        /// Allows to unify status UI for gathering all available status controls in one flow layout panel.
        /// If Application Extension is used then there is always only one status UI - Application Extension one.
        /// Otherwise a new status UI merging Status/UnifiedStatus is built.
        /// </summary>
        private readonly List<StatusUIItem> m_StatusUIItems = new List<StatusUIItem>();
        /// <summary>
        /// Only affects stacked layouts; the flow layout always allows resizing both ways.
        /// </summary>
        private bool m_bAutoLayoutAllowResizing = false;
        /// <summary>
        /// Set after the first LoadControls. Items registered afterwards are never shown.
        /// </summary>
        private bool m_bControlsLoaded;

        /// <summary>
        /// Automatic layout resizing, may produce infinite resizing loop
        /// </summary>
        public bool AutoLayoutAllowResizing
        {
            get { return m_bAutoLayoutAllowResizing; }
            set { m_bAutoLayoutAllowResizing = value; }
        }

        /// <summary>
        /// Get instance of status UI container
        /// </summary>
        /// <returns>StatusUIContainer instance</returns>
        public static StatusUIContainer GetInstance()
        {
            // The outer check skips the lock once the instance exists; the inner check stops two
            // threads from both creating one.
            if (m_Instance == null)
            {
                lock (instanceLock)
                {
                    if (m_Instance == null)
                    {
                        m_Instance = new StatusUIContainer();
                    }
                }
            }

            return m_Instance;
        }

        /// <summary>
        /// Callback from child controls on allowing resizing
        /// </summary>
        /// <param name="panel">sender</param>
        /// <param name="bHeigthAllowed">is height resizing OK</param>
        /// <param name="bWidthAllowed">is width resizing OK</param>
        public void GetSizingCapabilities(FlowPanelChildControl panel, out bool bHeigthAllowed, out bool bWidthAllowed)
        {
            Control firstVisibleControl = flowLayoutPanelMain.GetFirstVisibleControl();
            Control lastVisibleControl = flowLayoutPanelMain.GetLastVisibleControl();

            // In the stacked layouts the last visible panel is never resizable, and other panels
            // are only when AutoLayoutAllowResizing is set.
            bool bIsLastVisibleControl = (ReferenceEquals(lastVisibleControl, panel) == true);

            if (flowLayoutPanelMain.LayoutStyle == CustomFlowLayoutPanel.ELayoutStyle.eHorizontal)
            {
                bWidthAllowed = false;
                bHeigthAllowed = ((bIsLastVisibleControl == false) && (m_bAutoLayoutAllowResizing == true));
            }
            else if (flowLayoutPanelMain.LayoutStyle == CustomFlowLayoutPanel.ELayoutStyle.eVertical)
            {
                bWidthAllowed = ((bIsLastVisibleControl == false) && (m_bAutoLayoutAllowResizing == true));
                bHeigthAllowed = false;
            }
            else
            {
                bHeigthAllowed = true;
                bWidthAllowed = true;
            }
        }

        /// <summary>
        /// Empty UI of Status Container is used when waiting for method loading
        /// </summary>
        /// <returns>Is UI empty</returns>
        public bool IsEmptyUI()
        {
            return (m_StatusUIItems.Count == 0);
        }

        /// <summary>
        /// Add visible controls based on method bound status controls
        /// </summary>
        public void LoadControls()
        {
            if (m_bControlsLoaded)
            {
                return;
            }

            // With several items, unified status panels go first, then plain status panels, each
            // group in registration order.
            if (m_StatusUIItems.Count > 1)
            {
                flowLayoutPanelMain.Visible = true;
                panelBottom.Visible = true;

                //first unified status
                foreach (StatusUIItem item in m_StatusUIItems)
                {
                    if (item.ItemType == EStatusUIItemType.eUnifiedStatus)
                    {
                        FlowPanelChildControl childControl = new FlowPanelChildControl(item.RCUserControl as UserControl, item.Caption, this);
                        childControl.OnMinimize += Control_OnMinimize;
                        // Each panel is added to the flow panel before its hosted control is
                        // loaded.
                        flowLayoutPanelMain.Controls.Add(childControl);
                        childControl.LoadHostedControl();
                        childControl.Show();
                    }
                }

                //finally other status items
                foreach (StatusUIItem item in m_StatusUIItems)
                {
                    if (item.ItemType == EStatusUIItemType.eStatus)
                    {
                        FlowPanelChildControl childControl = new FlowPanelChildControl(item.RCUserControl as UserControl, item.Caption, this);
                        childControl.OnMinimize += Control_OnMinimize;
                        flowLayoutPanelMain.Controls.Add(childControl);
                        childControl.LoadHostedControl();
                        childControl.Show();
                    }
                }

                // Several panels always start in the vertical layout, whatever the designer set.
                SetVerticalLayout();
            }
            else if (m_StatusUIItems.Count == 1)
            {
                // A single item is hosted directly and fills the container, with no layout bar and
                // no minimizing.
                flowLayoutPanelMain.Visible = false;
                panelBottom.Visible = false;
                this.Controls.Add(m_StatusUIItems[0].RCUserControl as Control);
                m_StatusUIItems[0].RCUserControl.Control.Dock = DockStyle.Fill;
                m_StatusUIItems[0].RCUserControl.LoadHostedControl();
                m_StatusUIItems[0].RCUserControl.Control.Show();
            }
            else
            {
                // With no items, both the flow panel and the layout tool strip are hidden.
                flowLayoutPanelMain.Visible = false;
                toolStripBottom.Visible = false;
            }

            // Set even when no items exist, so calling again after registering more does nothing.
            m_bControlsLoaded = true;
        }

        /// <summary>
        /// Register status UI control
        /// </summary>
        /// <param name="caption">UI caption</param>
        /// <param name="ctrl">UI controller instance</param>
        public void RegisterStatusUI(string caption, IRCUserControl ctrl)
        {
            StatusUIItem item = new StatusUIItem();
            item.ItemType = EStatusUIItemType.eStatus;
            item.RCUserControl = ctrl;
            item.Caption = caption;
            // No check for duplicates; registering the same control twice adds two entries.
            m_StatusUIItems.Add(item);
        }

        /// <summary>
        /// Register unified status UI control
        /// </summary>
        /// <param name="caption">UI caption</param>
        /// <param name="ctrl">UI controller instance</param>
        public void RegisterUnifiedStatusUI(string caption, IRCUserControl ctrl)
        {
            StatusUIItem item = new StatusUIItem();
            item.ItemType = EStatusUIItemType.eUnifiedStatus;
            item.RCUserControl = ctrl;
            item.Caption = caption;
            m_StatusUIItems.Add(item);
        }

        #endregion

        #region Event handlers

        private enum EStatusUIItemType
        {
            eStatus,
            eUnifiedStatus,
        }

        private struct StatusUIItem
        {
            public EStatusUIItemType ItemType;
            public IRCUserControl RCUserControl;

            public string Caption;
        }

        private struct MinimizedItemTag
        {
            public FlowPanelChildControl Control;
            public int Index;
        }

        /// <summary>
        /// User control has minimized, maximize = move to bar with other minimized UIs
        /// </summary>
        /// <param name="sender">Control Sender</param>
        private void Control_OnMinimize(FlowPanelChildControl sender)
        {
            MinimizePanel(sender);
        }

        /// <summary>
        /// User control has maximized, remove the bar
        /// </summary>
        /// <param name="buttonSender">Control Sender</param>
        private void MaximizePanel(ToolStripButton buttonSender)
        {
            // Hidden panels keep their place in the Controls collection, so showing the panel
            // again puts it back where it was.
            MinimizedItemTag tag = ((MinimizedItemTag) buttonSender.Tag);
            tag.Control.Visible = true;
            toolStripBottom.Items.Remove(buttonSender);
        }

        /// <summary>
        /// Add minimized panel to the bottom bar
        /// </summary>
        /// <param name="sender">Control Sender</param>
        private void MinimizePanel(FlowPanelChildControl sender)
        {
            // Only panels inside the flow panel can be minimized. In single-item mode the call
            // does nothing.
            if (flowLayoutPanelMain.Controls.Contains(sender))
            {
                int nIndex = flowLayoutPanelMain.Controls.GetChildIndex(sender, false);
                MinimizedItemTag tag = new MinimizedItemTag();
                tag.Control = sender;
                tag.Index = nIndex;

                ToolStripButton minimizedButtonItem = new ToolStripButton(sender.Caption);
                // A GUID name keeps the buttons distinct when captions repeat.
                minimizedButtonItem.Name = Guid.NewGuid().ToString();
                minimizedButtonItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
                minimizedButtonItem.Tag = tag;
                minimizedButtonItem.Click += MinimizedItem_Click;
                toolStripBottom.Items.Add(minimizedButtonItem);
                // The layout engines skip hidden controls, so the remaining panels share the freed
                // space.
                sender.Visible = false;
            }
        }

        /// <summary>
        /// Minimized item click, it calls MaximizePanel to restore minimized control to the flow layout panel
        /// </summary>
        /// <param name="sender">Click sender</param>
        /// <param name="e">Event Args</param>
        private void MinimizedItem_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripButton)
            {
                MaximizePanel(sender as ToolStripButton);
            }
        }

        /// <summary>
        /// Flow Layout Panel "Flow Layout" Event handler
        /// </summary>
        private void SetFlowLayout()
        {
            // Only the flow layout scrolls. The stacked layouts fit panels to the client size, so
            // scrolling is turned off there.
            flowLayoutPanelMain.AutoScroll = true;
            flowLayoutPanelMain.LayoutStyle = CustomFlowLayoutPanel.ELayoutStyle.eStandard;
            UpdateLayoutBar();
        }

        /// <summary>
        /// Flow Layout Panel "Horizontal Layout" Event handler
        /// </summary>
        private void SetHorizontalLayout()
        {
            flowLayoutPanelMain.AutoScroll = false;
            flowLayoutPanelMain.LayoutStyle = CustomFlowLayoutPanel.ELayoutStyle.eHorizontal;
            flowLayoutPanelMain.SizeMode = CustomFlowLayoutPanel.ESizeMode.eScale;
            UpdateLayoutBar();
        }

        /// <summary>
        /// Flow Layout Panel "Vertical Layout" Event handler
        /// </summary>
        private void SetVerticalLayout()
        {
            flowLayoutPanelMain.AutoScroll = false;
            flowLayoutPanelMain.LayoutStyle = CustomFlowLayoutPanel.ELayoutStyle.eVertical;
            flowLayoutPanelMain.SizeMode = CustomFlowLayoutPanel.ESizeMode.eScale;
            UpdateLayoutBar();
        }

        /// <summary>
        /// Exactly one layout button is checked, matching the current LayoutStyle.
        /// </summary>
        private void UpdateLayoutBar()
        {
            toolStripButtonHorizontalLayout.Checked = flowLayoutPanelMain.LayoutStyle == CustomFlowLayoutPanel.ELayoutStyle.eHorizontal;
            toolStripButtonVerticalLayout.Checked = flowLayoutPanelMain.LayoutStyle == CustomFlowLayoutPanel.ELayoutStyle.eVertical;
            toolStripSplitButtonFlowLayout.Checked = flowLayoutPanelMain.LayoutStyle == CustomFlowLayoutPanel.ELayoutStyle.eStandard;
        }

        #endregion

        #region Handlers

        private void toolStripButtonHorizontalLayout_Click(object sender, EventArgs e)
        {
            SetHorizontalLayout();
        }

        private void toolStripButtonVerticalLayout_Click(object sender, EventArgs e)
        {
            SetVerticalLayout();
        }

        private void toolStripSplitButtonFlowLayout_Click(object sender, EventArgs e)
        {
            SetFlowLayout();
        }

        #endregion
    }
}
