using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.ServiceLocation;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// UI Child control to dynamically add/remove.
    /// </summary>
    public class FlowPanelChildControl : UserControl
    {
        /// <summary>
        /// Different sizing modes that can be driven by a Parent flow panel.
        /// </summary>
        private enum ESizingMode
        {
            /// <summary>
            /// eNotSizing is the idle state. Mouse moves over the borders resize the control only
            /// in the other modes.
            /// </summary>
            eNotSizing,
            eSizingHeight,
            eSizingWidth,
            eSizingAll
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Toolstrip at the panels top.
        /// </summary>
        private ToolStrip toolStripTop;

        /// <summary>
        /// Label control on the Toolstrip next to the icon
        /// </summary>
        private ToolStripLabel toolStripLabel1;

        /// <summary>
        /// Panel on the right side, marking Sizing border.
        /// </summary>
        private Panel panelRight;

        /// <summary>
        /// Panel on the left side.
        /// </summary>
        private Panel panelLeft;

        /// <summary>
        /// Panel on the bottom, marking Sizing border.
        /// </summary>
        private Panel panelBottom;

        /// <summary>
        /// Panel for the client area.
        /// </summary>
        private Panel panelClientArea;

        /// <summary>
        /// Toolbar button to minimize the control.
        /// </summary>
        private ToolStripButton toolStripButtonMinimize;

        /// <summary>
        /// Caption for the Control.
        /// </summary>
        private readonly string m_Caption;

        /// <summary>
        /// Reference to the client area control.
        /// </summary>
        private readonly UserControl m_hostedWindow;

        /// <summary>
        /// Reference to the parent flow layout panel, implementing the IFlowPanelInteraction interface
        /// </summary>
        private readonly IFlowPanelInteraction m_ParentFlowPanel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Defines the UI for the control.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlowPanelChildControl));
            toolStripTop = new ToolStrip();
            toolStripLabel1 = new ToolStripLabel();
            toolStripButtonMinimize = new ToolStripButton();
            panelRight = new Panel();
            panelLeft = new Panel();
            panelBottom = new Panel();
            panelClientArea = new Panel();
            toolStripTop.SuspendLayout();
            SuspendLayout();
            // 
            // toolStripTop
            // 
            toolStripTop.GripStyle = ToolStripGripStyle.Hidden;
            toolStripTop.Items.AddRange(new ToolStripItem[] { toolStripLabel1, toolStripButtonMinimize });
            toolStripTop.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            toolStripTop.Location = new Point(0, 0);
            toolStripTop.Name = "toolStripTop";
            toolStripTop.Size = new Size(379, 25);
            toolStripTop.TabIndex = 1;
            toolStripTop.DragOver += new DragEventHandler(this.toolStripTop_DragOver);
            toolStripTop.MouseEnter += new System.EventHandler(this.toolStripTop_MouseEnter);
            toolStripTop.MouseDown += new MouseEventHandler(this.toolStripTop_MouseDown);
            toolStripTop.DragEnter += new DragEventHandler(this.toolStripTop_DragEnter);
            toolStripTop.DragDrop += new DragEventHandler(this.toolStripTop_DragDrop);
            toolStripTop.MouseLeave += new System.EventHandler(this.toolStripTop_MouseLeave);
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new Size(82, 22);
            toolStripLabel1.Text = "7890 GC Status";
            // 
            // toolStripButtonMinimize
            // 
            toolStripButtonMinimize.Alignment = ToolStripItemAlignment.Right;
            toolStripButtonMinimize.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButtonMinimize.Image = resources.GetObject("toolStripButtonMinimize.Image") as Image;
            toolStripButtonMinimize.ImageTransparentColor = Color.Magenta;
            toolStripButtonMinimize.Name = "toolStripButtonMinimize";
            toolStripButtonMinimize.Size = new Size(23, 22);
            toolStripButtonMinimize.Text = "Minimize";
            toolStripButtonMinimize.Click += new System.EventHandler(this.toolStripButtonMinimize_Click);
            // 
            // panelRight
            // 
            panelRight.BackColor = Color.Transparent;
            panelRight.Cursor = Cursors.SizeWE;
            panelRight.Dock = DockStyle.Right;
            panelRight.Location = new Point(376, 25);
            panelRight.Name = "panelRight";
            panelRight.Size = new Size(3, 247);
            panelRight.TabIndex = 3;
            panelRight.MouseLeave += new System.EventHandler(this.OnBorderLeave);
            panelRight.MouseMove += new MouseEventHandler(this.Sizing_OnMouseMove);
            panelRight.MouseDown += new MouseEventHandler(this.Sizing_OnMouseDown);
            panelRight.MouseUp += new MouseEventHandler(this.Sizing_OnMouseUp);
            panelRight.MouseEnter += new System.EventHandler(this.OnBorderEnter);
            // 
            // panelLeft
            // 
            panelLeft.BackColor = Color.Transparent;
            panelLeft.Cursor = Cursors.Default;
            panelLeft.Dock = DockStyle.Left;
            panelLeft.Location = new Point(0, 25);
            panelLeft.Name = "panelLeft";
            panelLeft.Size = new Size(3, 247);
            panelLeft.TabIndex = 4;
            panelLeft.MouseLeave += new System.EventHandler(this.OnBorderLeave);
            panelLeft.MouseEnter += new System.EventHandler(this.OnBorderEnter);
            // 
            // panelBottom
            // 
            panelBottom.BackColor = Color.Transparent;
            panelBottom.Cursor = Cursors.SizeNS;
            panelBottom.Dock = DockStyle.Bottom;
            panelBottom.Location = new Point(3, 269);
            panelBottom.Name = "panelBottom";
            panelBottom.Size = new Size(373, 3);
            panelBottom.TabIndex = 5;
            panelBottom.MouseLeave += new System.EventHandler(this.OnBorderLeave);
            panelBottom.MouseMove += new MouseEventHandler(this.Sizing_OnMouseMove);
            panelBottom.MouseDown += new MouseEventHandler(this.Sizing_OnMouseDown);
            panelBottom.MouseUp += new MouseEventHandler(this.Sizing_OnMouseUp);
            panelBottom.MouseEnter += new System.EventHandler(this.OnBorderEnter);
            // 
            // panelClientArea
            // 
            panelClientArea.Dock = DockStyle.Fill;
            panelClientArea.Location = new Point(3, 25);
            panelClientArea.Name = "panelClientArea";
            panelClientArea.Size = new Size(373, 244);
            panelClientArea.TabIndex = 6;
            // 
            // FlowPanelChildControl
            // 
            AllowDrop = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ControlLight;
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(panelClientArea);
            Controls.Add(panelBottom);
            Controls.Add(panelLeft);
            Controls.Add(panelRight);
            Controls.Add(toolStripTop);
            Name = "FlowPanelChildControl";
            Size = new Size(379, 272);
            toolStripTop.ResumeLayout(false);
            toolStripTop.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// Constructor of the Child Window for the Flow Panel
        /// </summary>
        /// <param name="hostedWindow">Window to host as Client Area</param>
        /// <param name="caption">Caption for the window</param>
        /// <param name="parentFlowPanel">Parent flow panel implementing the IFlowPanelInteraction interface</param>
        public FlowPanelChildControl(UserControl hostedWindow, string caption, IFlowPanelInteraction parentFlowPanel)
        {
            // parentFlowPanel must be non-null, because entering a border queries it for sizing
            // capabilities.
            m_Caption = caption;
            m_hostedWindow = hostedWindow;
            m_ParentFlowPanel = parentFlowPanel;
            AllowDrop = true;
            BorderStyle = BorderStyle.FixedSingle;
            // Generated code
            InitializeComponent();
            // Replaces the label text set in InitializeComponent.
            toolStripLabel1.Text = caption;
            // Neccesary to host the control in this panel
            panelClientArea.Controls.Add(hostedWindow);
            // hostedWindow becomes a child of the client area panel and fills it, so it resizes
            // with this control.
            hostedWindow.Dock = DockStyle.Fill;
            // The toolstrip is both drag source and drop target. Without AllowDrop, its DragEnter,
            // DragOver and DragDrop handlers do not fire.
            toolStripTop.AllowDrop = true;
            toolStripTop.Renderer = new FlowPanelChildControlToolStripRenderer();
        }

        /// <summary>
        /// Handles the OnMinimize event.
        /// </summary>
        public delegate void OnMinimizeHandler(FlowPanelChildControl sender);
        
        /// <summary>
        /// Raised when the Control shall be minimized (only if parent is an UnifiedStatusFlowPanel).
        /// </summary>
        public event OnMinimizeHandler OnMinimize;

        /// <summary>
        /// Caption of the host component.
        /// </summary>
        public string Caption
        {
            get { return m_Caption; }
        }

        /// <summary>
        /// Loads the hosted control.
        /// </summary>
        public void LoadHostedControl()
        {
            // Only hosted windows that implement IRCUserControl are loaded and shown. Others are
            // left as they are.
            IRCUserControl hostedUserControl = m_hostedWindow as IRCUserControl;
            if (hostedUserControl != null)
            {
                hostedUserControl.LoadHostedControl();
                hostedUserControl.Control.Show();
            }
        }

        /// <summary>
        /// Handles the Drag Drop event from Drag Drop.
        /// </summary>
        /// <param name="drgevent">Drag Drop Event arguments</param>
        protected void DragDrop_OnDragDrop(DragEventArgs drgevent)
        {
            // The drag payload is the dragged FlowPanelChildControl itself, as started in
            // DragDrop_OnMouseDown. The parent must be a FlowLayoutPanel or the cast below throws.
            if (drgevent.Data.GetData(typeof(FlowPanelChildControl)) != null)
            {
                // The dragged control takes this control's index and the others shift. With
                // children A, B, C at 0, 1, 2, dropping A onto C gives index 2 and the order B, C,
                // A. Dropping a control onto itself changes nothing.
                FlowLayoutPanel parentPanel = (FlowLayoutPanel)this.Parent;
                // Get the index of the panel you are dropping onto.
                int index = parentPanel.Controls.GetChildIndex(this);
                // Reposition this panel to that index.
                parentPanel.Controls.SetChildIndex((FlowPanelChildControl)drgevent.Data.GetData(typeof(FlowPanelChildControl)), index);
            }
        }

        /// <summary>
        /// Handles the Drag Enter event from Drag Drop.
        /// </summary>
        /// <param name="drgevent">Drag Drop Event arguments</param>
        protected void DragDrop_OnDragEnter(DragEventArgs drgevent)
        {

            // Only a FlowPanelChildControl payload is given the Move effect.
            if (drgevent.Data.GetDataPresent(typeof(FlowPanelChildControl)))
            {
                drgevent.Effect = DragDropEffects.Move;
            }
        }

        /// <summary>
        /// Handles the Drag Over event from Drag Drop.
        /// </summary>
        /// <param name="drgevent">Drag Drop Event arguments</param>
        protected void DragDrop_OnDragOver(DragEventArgs drgevent)
        {
            // Reorders while the drag hovers, so the layout already shows the final order before
            // the drop. The drop then repeats the same move.
            if (drgevent.Data.GetData(typeof(FlowPanelChildControl)) != null)
            {
                FlowLayoutPanel parentPanel = (FlowLayoutPanel)this.Parent;
                // Get the index of the panel you are dropping onto.
                int index = parentPanel.Controls.GetChildIndex(this);
                // Reposition this panel to that index.
                parentPanel.Controls.SetChildIndex((FlowPanelChildControl)drgevent.Data.GetData(typeof(FlowPanelChildControl)), index);
            }
        }

        /// <summary>
        /// Starts the Drag operation.
        /// </summary>
        /// <param name="e">DragDrop Event Arguments</param>
        protected void DragDrop_OnMouseDown(MouseEventArgs e)
        {
            // Only the left button starts a drag. DoDragDrop does not return until the drag ends.
            if (e.Button == MouseButtons.Left)
            {
                // Start dragging.
                this.DoDragDrop(this, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Main Window background is handled only on the parent window.
        /// </summary>
        /// <param name="e">Event Arg</param>
        protected override void OnParentChanged(System.EventArgs e)
        {
            // The base call comes first so ParentChanged subscribers still run. The parent's back
            // color is copied only on reparenting, not when it changes later. On removal the
            // parent is null and the current color is kept.
            base.OnParentChanged(e);
            if (Parent != null)
            {
                BackColor = Parent.BackColor;
            }
        }

        /// <summary>
        /// Selects the correct sizing icon for the sides if the flow panel allows to change the height/width.
        /// </summary>
        private void ApplySizingCapabilities()
        {
            // Queried on every border entry, so the parent can allow or forbid sizing per child
            // and over time. The cursor set here decides the mode in Sizing_OnMouseDown.
            bool bHeigthAllowed;
            bool bWidthAllowed;
            m_ParentFlowPanel.GetSizingCapabilities(this, out bHeigthAllowed, out bWidthAllowed);
            panelRight.Cursor = bWidthAllowed ? Cursors.SizeWE : Cursors.Default;
            panelBottom.Cursor = bHeigthAllowed ? Cursors.SizeNS : Cursors.Default;
            // The left border never sizes.
            panelLeft.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Highlights the child window (yellow border) depending if the mouse hovers over it
        /// </summary>
        /// <param name="bHighlight">true if highlighted</param>
        private void HighlightForm(bool bHighlight)
        {
            // Only the three border panels are colored. The toolstrip keeps its renderer's colors.
            Color colHighlight = Color.Gold;
            Color colPanelBackGround = Color.Transparent;
            if (bHighlight)
            {
                panelBottom.BackColor = colHighlight;
                panelLeft.BackColor = colHighlight;
                panelRight.BackColor = colHighlight;
            }
            else
            {
                panelBottom.BackColor = colPanelBackGround;
                panelLeft.BackColor = colPanelBackGround;
                panelRight.BackColor = colPanelBackGround;
            }
        }

        /// <summary>
        /// Handles the Event when the mouse enters one of the border area's.
        /// </summary>
        /// <param name="sender">Sender Control</param>
        /// <param name="e">Event Args</param>
        private void OnBorderEnter(object sender, System.EventArgs e)
        {
            // Capabilities are refreshed before highlighting, so the cursor is already correct
            // when the user presses.
            ApplySizingCapabilities();
            HighlightForm(true);
        }

        /// <summary>
        /// Handles the Event when the mouse leaves the border area.
        /// </summary>
        /// <param name="sender">Sender Control</param>
        /// <param name="e">Event Args</param>
        private void OnBorderLeave(object sender, System.EventArgs e)
        {
            HighlightForm(false);
        }

        /// <summary>
        /// Variable to indicate the current sizing mode.
        /// </summary>
        private ESizingMode m_SizingMode;

        /// <summary>
        /// Remember the start position of the sizing
        /// </summary>
        private Point m_oldPoint;

        /// <summary>
        /// Remember the start size of the control at the start of the sizing procedure 
        /// </summary>
        private Size m_oldSize;


        /// <summary>
        /// Handles the Mouse down event from one of the board areas.
        /// Engages in the User Interface Sizing mode.
        /// </summary>
        /// <param name="sender">Sender Control</param>
        /// <param name="e">Mouse Event Arguments</param>
        private void Sizing_OnMouseDown(object sender, MouseEventArgs e)
        {
            // Only left presses start sizing. The mode follows the cursor shown on the border, so
            // a direction the parent forbids (Default cursor) gives eNotSizing.
            if (e.Button == MouseButtons.Left)
            {
                if (Cursor.Current == Cursors.SizeNS)
                {
                    m_SizingMode = ESizingMode.eSizingHeight;
                }
                else if (Cursor.Current == Cursors.SizeWE)
                {
                    m_SizingMode = ESizingMode.eSizingWidth;
                }
                else if (Cursor.Current == Cursors.SizeNWSE)
                {
                    m_SizingMode= ESizingMode.eSizingAll;
                }
                else 
                {
                    m_SizingMode = ESizingMode.eNotSizing;
                }

                // e.Location is relative to the border panel that raised the event. Mouse moves on
                // that panel use the same coordinates.
                m_oldPoint = e.Location;
                m_oldSize = Size;
            }
        }

        /// <summary>
        /// Handles the mouse move event and sizes the control correctly if it is set to Sizing mode.
        /// </summary>
        /// <param name="sender">Sender Control</param>
        /// <param name="e">Mouse Event Arguments</param>
        private void Sizing_OnMouseMove(object sender, MouseEventArgs e)
        {
            if (m_SizingMode != ESizingMode.eNotSizing)
            {
                // Height changes only in the height or all modes, and width only in the width or
                // all modes.
                if (m_SizingMode == ESizingMode.eSizingHeight || m_SizingMode == ESizingMode.eSizingAll)
                {
                    Height = m_oldSize.Height + (e.Location.Y - m_oldPoint.Y);
                }
                if (m_SizingMode == ESizingMode.eSizingWidth || m_SizingMode == ESizingMode.eSizingAll)
                {
                    Width = m_oldSize.Width + (e.Location.X - m_oldPoint.X);
                }
                // Repaints the parent flow panel during sizing. Parent must be non-null here.
                Parent.Refresh();
                m_oldSize = Size; // Make sure that increment is existing. Otherwise the control will not be used (hole will be removed).
            }
        }

        /// <summary>
        /// Handles the Mouse Up event and stops the sizing mode.
        /// </summary>
        /// <param name="sender">Sender Control</param>
        /// <param name="e">Mouse Event Arguments</param>
        private void Sizing_OnMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only releasing the left button leaves sizing mode.
                m_SizingMode = ESizingMode.eNotSizing;
            }
        }

        /// <summary>
        /// Handles the OnClick Minimize Event for this control.
        /// </summary>
        /// <param name="sender">Sender Control</param>
        /// <param name="e">Event Args</param>
        private void toolStripButtonMinimize_Click(object sender, System.EventArgs e)
        {
            // Delegate must be implemented by the host control.
            if (Parent is CustomFlowLayoutPanel && OnMinimize != null)
            {
                // Minimize works only inside a CustomFlowLayoutPanel with a subscriber. Anywhere
                // else the click does nothing.
                OnMinimize(this);
            }
        }

        /// <summary>
        /// DragDrop from the toolstrip control
        /// </summary>
        /// <param name="sender">Sender Control</param>
        /// <param name="e">Drag Event Args</param>
        private void toolStripTop_DragDrop(object sender, DragEventArgs e)
        {
            DragDrop_OnDragDrop(e);
        }

        /// <summary>
        /// DragEnter from the toolstrip control
        /// </summary>
        /// <param name="sender">Sender Control</param>
        /// <param name="e">Drag Event Args</param>
        private void toolStripTop_DragEnter(object sender, DragEventArgs e)
        {
            DragDrop_OnDragEnter(e);
        }

        /// <summary>
        /// DragOver from the toolstrip control
        /// </summary>
        /// <param name="sender">Sender Control</param>
        /// <param name="e">Drag Event Args</param>
        private void toolStripTop_DragOver(object sender, DragEventArgs e)
        {
            DragDrop_OnDragOver(e);
        }

        /// <summary>
        /// MouseDown from the toolstrip control
        /// </summary>
        /// <param name="sender">Sender Control</param>
        /// <param name="e">Mouse Event Args</param>
        private void toolStripTop_MouseDown(object sender, MouseEventArgs e)
        {
            DragDrop_OnMouseDown(e);
        }

        /// <summary>
        /// Enter event from the toolstrip control
        /// </summary>
        /// <param name="sender">Sender Control</param>
        /// <param name="e">Event Args</param>
        private void toolStripTop_MouseEnter(object sender, System.EventArgs e)
        {
            // highlight also when the toolstrip has focus
            HighlightForm(true);
        }

        /// <summary>
        /// Leave event from the toolstrip control
        /// </summary>
        /// <param name="sender">Sender Control</param>
        /// <param name="e">Event Args</param>
        private void toolStripTop_MouseLeave(object sender, System.EventArgs e)
        {
            HighlightForm(false);
        }

        /// <summary>
        /// Interface for the parent flow panel
        /// </summary>
        public interface IFlowPanelInteraction
        {
            /// <summary>
            /// Checks if the flow panel allows to change the size
            /// </summary>
            /// <param name="panel">child panel for which the information is needed</param>
            /// <param name="bHeigthAllowed">true if the parent allows to change the height</param>
            /// <param name="bWidthAllowed">true if the parent allows to change the width</param>
            void GetSizingCapabilities(FlowPanelChildControl panel, out bool bHeigthAllowed, out bool bWidthAllowed);
        }
    }
}
