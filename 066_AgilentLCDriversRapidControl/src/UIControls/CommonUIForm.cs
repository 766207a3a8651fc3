/*
 * A base form that gives derived forms context help and debug logging. For help, a derived form
 * calls InitHelp, which creates a HelpHelper; ShowHelp then finds the focused control and shows
 * its keyword topic, hands over to a nested help-capable component, or falls back to the default
 * page. For logging, the Load handler attaches handlers to the form and recursively to its child
 * controls, unless the process is named devenv; each handler writes one debug entry tagged with
 * the form's id text. Load also widens right-aligned UltraLabels to fit their text while keeping
 * their right edge in place.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.ApplicationCustomization;
using Infragistics.Win.Misc;
using Infragistics.Win;
#pragma warning disable 1591

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    public class CommonUIForm : Form, IComponentWithHelp
    {
        /// <summary>
        /// Stays null until InitHelp runs; Dispose releases it and sets it back to null, which also
        /// makes HelpSupported false.
        /// </summary>
        private HelpHelper m_help;
        private System.ComponentModel.IContainer components = null;

        public CommonUIForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_help != null)
                {
                    m_help.Dispose();
                    m_help = null;
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The HelpHelper constructor resolves the help file at once through SetHelpInfo, so
        /// helpFile must not be null, because that method calls Replace on it.
        /// </summary>
        protected void InitHelp(HelpProvider helpProvider, string helpFile, string defaultHelpPage)
        {
            m_help = new HelpHelper(this, helpProvider, helpFile, defaultHelpPage);
        }

        /// <summary>
        /// Uses m_help directly, so it may be called only after InitHelp.
        /// </summary>
        public void SetHelpInfo(string helpFile, string defaultHelpPage)
        {
            m_help.SetHelpInfo(helpFile, defaultHelpPage);
        }

        #region IComponentWithHelp

        /// <summary>
        /// Needs InitHelp first; the search order for the topic is in HelpHelper.ShowHelp.
        /// </summary>
        public void ShowHelp()
        {
            m_help.ShowHelp();
        }

        /// <summary>
        /// HelpHelper.FindFocusedControl checks this before it delegates help to a nested
        /// component, so a form without InitHelp is skipped as a help target.
        /// </summary>
        public bool HelpSupported
        {
            get { return m_help != null; }
        }

        #endregion

        #region Developer Debug Log

        /// <summary>
        /// The message is the identifier alone when logMessage is empty, and "identifier: message"
        /// otherwise, e.g. "UIForm_Enter: Id:[...]". The form's type name and the identifier are
        /// passed as the log categories.
        /// </summary>
        void CommonUIForm_AddDebugLog(string logIdentifier, string logMessage)
        {
            string message = logIdentifier;
            if (logMessage != string.Empty)
                message += ": " + logMessage;
            CustomLogger.AddDebugLog(message, new string[] { this.GetType().Name, logIdentifier }, LoggingPriorities.Information);
        }

        /// <summary>
        /// The guard matters because GetIdText reads Handle, and reading Handle before the window
        /// exists would create it just to log.
        /// </summary>
        void CommonUIForm_Enter(object sender, EventArgs e)
        {
            if (IsHandleCreated == true)
            {
                CommonUIForm_AddDebugLog("UIForm_Enter", string.Format("Id:[{0}]", GetIdText()));
            }
        }

        void CommonUIForm_Leave(object sender, EventArgs e)
        {
            if (IsHandleCreated == true)
            {
                CommonUIForm_AddDebugLog("UIForm_Leave", string.Format("Id:[{0}]", GetIdText()));
            }
        }

        /// <summary>
        /// The sender is the form itself, because this handler is attached to the form's own event
        /// in Load; resizes are logged only while it is visible.
        /// </summary>
        void CommonUIForm_Resize(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (IsHandleCreated == true && ctrl != null && ctrl.IsHandleCreated == true && ctrl.Visible == true)
            {
                CommonUIForm_AddDebugLog("UIForm_Resize", string.Format("Id:[{0}]; Size:[{1}]", GetIdText(), ctrl.Size.ToString()));
            }
        }

        /// <summary>
        /// Hides are logged as well as shows. A Parent is required because the location is
        /// converted to screen coordinates through Parent.PointToScreen, so a form without a parent
        /// logs nothing here.
        /// </summary>
        void CommonUIForm_VisibleChanged(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (IsHandleCreated == true && ctrl != null && ctrl.IsHandleCreated == true && ctrl.Parent != null)
            {
                CommonUIForm_AddDebugLog("UIForm_VisibleChange", string.Format("Id:[{0}]; Visible:[{1}]; Text:[{2}]; Location:[{3}]; Size:[{4}]", GetIdText(), ctrl.Visible.ToString(), ctrl.Text, ctrl.Parent.PointToScreen(ctrl.Location).ToString(), ctrl.Size.ToString()));
            }
        }

        /// <summary>
        /// Needs both visibility and a Parent; the logged location is in screen coordinates, not
        /// the parent-relative Location.
        /// </summary>
        void CommonUIForm_Move(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (IsHandleCreated == true && ctrl != null && ctrl.IsHandleCreated == true && ctrl.Visible == true && ctrl.Parent != null)
            {
                CommonUIForm_AddDebugLog("UIForm_Move", string.Format("Id:[{0}]; Location:[{1}]", GetIdText(), ctrl.Parent.PointToScreen(ctrl.Location).ToString()));
            }
        }

        /// <summary>
        /// The child handlers receive the child control as sender, and GetSenderText identifies it
        /// by type name and handle next to the form's id.
        /// </summary>
        void CommonUIForm_EnterChild(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (IsHandleCreated == true && ctrl != null && ctrl.IsHandleCreated == true)
            {
                CommonUIForm_AddDebugLog("UIForm_EnterChild", string.Format("Id:[{0}]; Sender:[{1}]", GetIdText(), GetSenderText(ctrl)));
            }
        }
        void CommonUIForm_LeaveChild(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (IsHandleCreated == true && ctrl != null && ctrl.IsHandleCreated == true)
            {
                CommonUIForm_AddDebugLog("UIForm_LeaveChild", string.Format("Id:[{0}]; Sender:[{1}]", GetIdText(), GetSenderText(ctrl)));
            }
        }

        /// <summary>
        /// Like the form-level version, child resizes are logged only while the child is visible.
        /// </summary>
        void CommonUIForm_ResizeChild(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (IsHandleCreated == true && ctrl != null && ctrl.IsHandleCreated == true && ctrl.Visible == true)
            {
                CommonUIForm_AddDebugLog("UIForm_ResizeChild", string.Format("Id:[{0}]; Sender:[{1}]; Size:[{2}]", GetIdText(), GetSenderText(ctrl), ctrl.Size.ToString()));
            }
        }

        void CommonUIForm_MoveChild(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (IsHandleCreated == true && ctrl != null && ctrl.IsHandleCreated == true && ctrl.Visible == true && ctrl.Parent != null)
            {
                CommonUIForm_AddDebugLog("UIForm_MoveChild", string.Format("Id:[{0}]; Sender:[{1}]; Location:[{2}]", GetIdText(), GetSenderText(ctrl), ctrl.Parent.PointToScreen(ctrl.Location).ToString()));
            }
        }
        void CommonUIForm_TextChangedChild(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (IsHandleCreated == true && ctrl != null && ctrl.IsHandleCreated == true && ctrl.Visible == true)
            {
                CommonUIForm_AddDebugLog("UIForm_TextChangedChild", string.Format("Id:[{0}]; Sender:[{1}]; Text:[{2}]", GetIdText(), GetSenderText(ctrl), ctrl.Text));
            }
        }

        /// <summary>
        /// There is no Visible check here, so hiding a child is logged too, but only when the child
        /// has a parent for the screen conversion.
        /// </summary>
        void CommonUIForm_VisibleChangedChild(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (IsHandleCreated == true && ctrl != null && ctrl.IsHandleCreated == true && ctrl.Parent != null)
            {
                CommonUIForm_AddDebugLog("UIForm_VisibleChangedChild", string.Format("Id:[{0}]; Sender:[{1}]; Visible:[{2}]; Text:[{3}]; Location:[{4}]; Size:[{5}]",
                    GetIdText(), GetSenderText(ctrl), ctrl.Visible.ToString(), ctrl.Text, ctrl.Parent.PointToScreen(ctrl.Location).ToString(), ctrl.Size.ToString()));
            }
        }

        /// <summary>
        /// Attached to PreviewKeyDown, so each key is logged before the control processes it.
        /// </summary>
        void CommonUIForm_Key(object sender, PreviewKeyDownEventArgs e)
        {
            Control ctrl = sender as Control;
            if (IsHandleCreated == true && ctrl != null && ctrl.IsHandleCreated == true)
            {
                CommonUIForm_AddDebugLog("UIForm_Key", string.Format("Id:[{0}]; Sender:[{1}]; KeyCode:[{2}]", GetIdText(), GetSenderText(ctrl), e.KeyCode));
            }
        }

        /// <summary>
        /// Attached to MouseDown rather than MouseClick, so a press is logged even if no click
        /// completes. X and Y are relative to the sender.
        /// </summary>
        void CommonUIForm_MouseClick(object sender, MouseEventArgs e)
        {
            Control ctrl = sender as Control;
            if (IsHandleCreated == true && ctrl != null && ctrl.IsHandleCreated == true)
            {
                CommonUIForm_AddDebugLog("UIForm_MouseClick", string.Format("Id:[{0}]; Sender:[{1}]; Button:[{2}]; X:{3}; Y:{4}", GetIdText(), GetSenderText(ctrl), e.Button.ToString(), e.X, e.Y));
            }
        }

        /// <summary>
        /// StaticAppLogger.Init runs before any handler is attached, so the first logged event
        /// already has an initialised logger. Handlers are attached at Load only, so controls added
        /// after Load are not logged.
        /// </summary>
        void CommonUIForm_Load(object sender, EventArgs e)
        {
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") != 0)
            {
                DriverBase.DriverLibrary.StaticAppLogger.Init();
                Resize += new EventHandler(CommonUIForm_Resize);
                Enter += new EventHandler(CommonUIForm_Enter);
                VisibleChanged += new EventHandler(CommonUIForm_VisibleChanged);
                Leave += new EventHandler(CommonUIForm_Leave);
                Move += new EventHandler(CommonUIForm_Move);

                UpdateChildControlLogger(this);
                UpdateRightAlignedText(this);
            }
        }

        /// <summary>
        /// Depth-first: children are handled before the control itself. The check compares the
        /// exact type name, so subclasses of UltraLabel are not matched. The new width is the
        /// measured text width plus the left and right margins plus 5, and Left moves by the change
        /// in width so the right edge stays fixed. Example: Left 100, Width 50, text 60, margins 3
        /// and 3 gives width 71 and Left 79, and the right edge stays at 150.
        /// </summary>
        protected void UpdateRightAlignedText(Control control)
        {
            foreach (Control ctrl in control.Controls)
            {
                UpdateRightAlignedText(ctrl);
            }
            {
                if (control.GetType().FullName == "Infragistics.Win.Misc.UltraLabel")
                {
                    UltraLabel ultraLabel = (UltraLabel)control;
                    if (ultraLabel.Appearance.TextHAlign == HAlign.Right)
                    {
                        Size newSize = TextRenderer.MeasureText(ultraLabel.Text, ultraLabel.Font);
                        newSize.Width += ultraLabel.Margin.Left + ultraLabel.Margin.Right + 5;
                        if (newSize.Width != ultraLabel.Size.Width)
                        {
                            ultraLabel.Left -= (newSize.Width - ultraLabel.Size.Width);
                            ultraLabel.Width = newSize.Width;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Containers are recursed into, and only selectable leaf controls get Enter and Leave
        /// handlers. The six subscriptions after the if/else apply to every control at every level,
        /// containers included. Calling this twice would attach duplicate handlers and log each
        /// event twice.
        /// </summary>
        void UpdateChildControlLogger(Control parentControl)
        {
            foreach (Control ctrl in parentControl.Controls)
            {
                if (ctrl.Controls.Count > 0)
                {
                    UpdateChildControlLogger(ctrl);
                }
                else if (ctrl.CanSelect == true)
                {
                    ctrl.Enter += new EventHandler(CommonUIForm_EnterChild);
                    ctrl.Leave += new EventHandler(CommonUIForm_LeaveChild);
                }
                ctrl.MouseDown += new MouseEventHandler(CommonUIForm_MouseClick);
                ctrl.PreviewKeyDown += new PreviewKeyDownEventHandler(CommonUIForm_Key);
                ctrl.Resize += new EventHandler(CommonUIForm_ResizeChild);
                ctrl.Move += new EventHandler(CommonUIForm_MoveChild);
                ctrl.TextChanged += new EventHandler(CommonUIForm_TextChangedChild);
                ctrl.VisibleChanged += new EventHandler(CommonUIForm_VisibleChangedChild);
            }
        }

        /// <summary>
        /// Type names longer than 31 characters lose their first 31 characters, and shorter ones
        /// are kept whole. For example, a 40-character name keeps its last 9. The window handle is
        /// appended so that instances of the same form can be told apart.
        /// </summary>
        string GetIdText()
        {
            string typeName = this.GetType().FullName;
            if (typeName.Length > 31)
                typeName = typeName.Remove(0, 31);
            return typeName + ":" + Handle.ToString();
        }

        /// <summary>
        /// Reads Handle, so callers check IsHandleCreated first to avoid creating the handle while
        /// logging.
        /// </summary>
        static string GetSenderText(Control senderCtrl)
        {
            return senderCtrl.GetType().Name + ":" + senderCtrl.Handle.ToString();
        }

        #endregion

        /// <summary>
        /// The only wiring done here is the Load subscription; all other logging handlers are
        /// attached from that Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommonUIForm));
            this.SuspendLayout();
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "CommonUIForm";
            this.Load += new EventHandler(CommonUIForm_Load);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Exposes the HelpProvider so tests can inspect what SetHelpInfo chose. HelpHelper implements
    /// it explicitly, so it is reachable only through this interface.
    /// </summary>
    public interface IUnitTestHelpHelper
    {
        HelpProvider HelpProvider { get; }
    }

    /// <summary>
    /// Holds the host control and its HelpProvider. It resolves which help file to use and decides
    /// which topic ShowHelp opens.
    /// </summary>
    internal class HelpHelper : IDisposable, IUnitTestHelpHelper
    {
        private readonly Control m_host;
        private readonly HelpProvider m_helpProvider;
        private string m_defaultHelpPage;
        /// <summary>
        /// Set once per application domain to the directory of the executing assembly; every help
        /// file name is combined with it.
        /// </summary>
        private static readonly string m_helpDirectory;

        static HelpHelper()
        {
            m_helpDirectory = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        }

        public HelpHelper(Control host, HelpProvider helpProvider, string helpFile, string defaultHelpPage)
        {
            m_host = host;
            m_helpProvider = helpProvider;
            SetHelpInfo(helpFile, defaultHelpPage);
        }

        #region IDisposable
        public void Dispose()
        {
        }

        #endregion

        /// <summary>
        /// A localized name is made by replacing each "Enu" with the current UI culture's
        /// three-letter Windows language name, so "HelpEnu.chm" under a German UI becomes
        /// "HelpDEU.chm". That file is used if it exists in the assembly directory; otherwise the
        /// unchanged name is used.
        /// </summary>
        public void SetHelpInfo(string helpFile, string defaultHelpPage)
        {
            m_defaultHelpPage = defaultHelpPage;

            string localHelpFile = helpFile.Replace("Enu", System.Globalization.CultureInfo.CurrentUICulture.ThreeLetterWindowsLanguageName);
            helpFile = System.IO.Path.Combine(m_helpDirectory, helpFile);
            localHelpFile = System.IO.Path.Combine(m_helpDirectory, localHelpFile);
            if (System.IO.File.Exists(localHelpFile) == true)
                m_helpProvider.HelpNamespace = localHelpFile;
            else
                m_helpProvider.HelpNamespace = helpFile;
        }

        /// <summary>
        /// Searches depth-first from root. A nested IComponentWithHelp other than the host that
        /// contains focus and supports help takes priority and is returned in subHelp; otherwise
        /// the focused control itself is returned. Both outs are reset on each call, so a true
        /// result sets exactly one of them and a false result leaves both null.
        /// </summary>
        private bool FindFocusedControl(Control root, out Control focusedControl, out IComponentWithHelp subHelp)
        {
            subHelp = null;
            focusedControl = null;
            if (root != m_host && root is IComponentWithHelp && root.ContainsFocus == true)
            {
                if (((IComponentWithHelp)root).HelpSupported == true)
                {
                    subHelp = (IComponentWithHelp)root;
                    return true;
                }
            }
            if (root.Focused == true)
            {
                focusedControl = root;
                return true;
            }

            foreach (Control child in root.Controls)
            {
                if (FindFocusedControl(child, out focusedControl, out subHelp) == true)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Walks up through the parents until a control has a non-empty keyword. The host's own
        /// keyword is still checked, but the walk stops there. Returns null when no keyword is
        /// found.
        /// </summary>
        private string FindHelpKeyWord(Control control)
        {
            string helpKeyword = m_helpProvider.GetHelpKeyword(control);
            if (string.IsNullOrEmpty(helpKeyword) == false)
                return helpKeyword;

            if (control == m_host)
                return null;

            if (control.Parent != null)
                return FindHelpKeyWord(control.Parent);

            return null;
        }

        /// <summary>
        /// Order of precedence: the keyword of the focused control or its nearest ancestor up to
        /// the host, then the nested component's own ShowHelp, then the default page. A focused
        /// control without any keyword falls through to the default page, because subHelp is null
        /// in that case.
        /// </summary>
        public void ShowHelp()
        {
            IComponentWithHelp subHelp;
            Control ctrl;
            if (FindFocusedControl(m_host, out ctrl, out subHelp))
            {
                if (ctrl != null)
                {
                    string keyword = FindHelpKeyWord(ctrl);
                    if (string.IsNullOrEmpty(keyword) == false)
                    {
                        Help.ShowHelp(null, m_helpProvider.HelpNamespace, HelpNavigator.Topic, keyword);
                        return;
                    }
                }
                if (subHelp != null)
                {
                    subHelp.ShowHelp();
                    return;
                }
            }
            Help.ShowHelp(null, m_helpProvider.HelpNamespace, HelpNavigator.Topic, m_defaultHelpPage);

        }

        HelpProvider IUnitTestHelpHelper.HelpProvider
        {
            get { return m_helpProvider; }
        }
    }
}
#pragma warning restore 1591
