/*
 * Provides a resizable host window for an RCUserControlBase, driven by an RCViewManagerData object
 * passed in through the base form's Data. On Load, the form runs the load callback, takes its
 * title, loads and docks the hosted control, and can fit itself to the control's size. On close,
 * it runs the unload callback and saves its height, width and position through the adapter under
 * the options key. It then removes and unloads the control. Help requests are forwarded to the
 * hosted control.
 */
using System;
using System.Collections.Generic;
using Agilent.ChemStation.Util.ViewManagerHostFormLib;
using System.Windows.Forms;
using Agilent.ChemStation.RapidControl.Common;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// Settings for one hosted view; the user control, the adapter and both callbacks may be null,
    /// and the steps that use them are then skipped.
    /// </summary>
    public class RCViewManagerData
    {
        public bool bCloseButton;
        public bool bFitToClientSize;
        public FormBorderStyle formBorderStyle;
        public string strOptions;
        public RCUserControlBase userControl;
        public string strWindowTitle;

        internal AdapterBase adapterBase;

        public OnLoadHandler LoadCallback;
        public OnUnloadHandler UnloadCallback;
    }

    public partial class ViewManagerContainerForm : Util.ViewManagerHostFormLib.ViewManagerHostBaseForm
    {
        private RCViewManagerData m_Data;

        public ViewManagerContainerForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets the view manager create instances of this form type through the generic factory.
        /// </summary>
        public static Util.ViewManagerHostFormLib.IViewUiFactory GetFactory()
        {
            return new Util.ViewManagerHostFormLib.ViewUiFactory<UserInterfaces.ViewManagerContainerForm>();
        }

        protected override void WndProc(ref Message m)
        {
            // A standard Windows message sent when a window is clicked while inactive; the form
            // brings itself to the front before default handling.
            const int WM_MOUSEACTIVATE = 0x0021;

            if (m.Msg == WM_MOUSEACTIVATE) 
            {
                BringToFront();
            }

            base.WndProc(ref m);
        }

        private void LoadControl()
        {
            // The cast throws if Data holds another type; a null Data leaves the form empty.
            m_Data = (RCViewManagerData)Data;

            if (m_Data != null)
            {
                if (m_Data.LoadCallback != null)
                {
                    m_Data.LoadCallback(this);
                }

                Text = m_Data.strWindowTitle;
                if (m_Data.userControl != null)
                {
                    // The control is loaded before its size is read, so a control that sets its
                    // Size in LoadHostedControl, as RCPostAutoConfigUserControl does, is measured
                    // at its final size.
                    m_Data.userControl.LoadHostedControl();

                    if ((m_Data != null) && m_Data.bFitToClientSize)
                    {
                        this.Size = SizeFromClientSize(m_Data.userControl.Size);
                    }

                    m_Data.userControl.Dock = DockStyle.Fill;
                    Controls.Add(m_Data.userControl);
                }

                if (m_Data.adapterBase != null)
                {
                    string strOption = m_Data.adapterBase.GetPersistConfigOption(m_Data.strOptions);
                    if (!string.IsNullOrEmpty(strOption))
                    {
                        StringList strList = StringList.FromString(strOption, ';');
                        foreach (string str in strList)
                        {
                            StringKeyValuePair pair = new StringKeyValuePair(str);
                        }
                    }
                }
            }
        }

        private void ShowHelp()
        {
            if (m_Data != null)
            {
                if (m_Data.userControl != null)
                {
                    m_Data.userControl.ShowHelp();
                }
            }
        }

        private void UnloadControl()
        {
            if (m_Data != null)
            {
                if (m_Data.UnloadCallback != null)
                {
                    m_Data.UnloadCallback(this);
                }

                if (m_Data.adapterBase != null)
                {
                    // Saved as key-value pairs joined with ';' under strOptions, the same key
                    // LoadControl reads back.
                    StringList strList = new StringList();
                    strList.Add(new StringKeyValuePair("Heigth", Height).ToString());
                    strList.Add(new StringKeyValuePair("Width", Width).ToString());
                    strList.Add(new StringKeyValuePair("Left", Left).ToString());
                    strList.Add(new StringKeyValuePair("Top", Top).ToString());
                    m_Data.adapterBase.SetPersistConfigOption(m_Data.strOptions, strList.ToString(';'));
                }

                if (m_Data.userControl != null)
                {
                    Controls.Remove(m_Data.userControl);
                    m_Data.userControl.UnloadHostedControl();
                }
            }
        }

        private void ViewManagerContainerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            UnloadControl();
        }

        private void ViewManagerContainerForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp();
        }

        void ViewManagerContainerForm_Load(object sender, EventArgs e)
        {
            LoadControl();
        }
    }
}
