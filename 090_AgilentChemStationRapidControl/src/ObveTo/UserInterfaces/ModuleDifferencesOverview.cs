/*
 * Shows the stored-versus-instrument method differences for one module. A header carries the
 * module icon and its name formatted as online or offline, and a scrollable table below holds the
 * details. Assigning DifferencesModuleInfo, which the constructor also does, rebuilds the table
 * through UpdateUI. UpdateUI moves onto the UI thread with BeginInvoke when needed. Row 0 holds
 * either a message or the combined audit-trail control, and rows 1 and 2 hold collapsed expanders
 * hosting MethodDiffViewer instances. Toggling an expander scrolls it into view.
 */
using System;
using System.Windows.Forms;
using Agilent.ChemStation.RapidControl.ObveTo.Common;
using System.Drawing;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.UI.Dialogs;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.ClientFramework;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    internal partial class ModuleDifferencesOverview : UserControl
    {
        private MethodDifferencesModuleInfo differencesModuleInfo;

        #region Construction

        /// <summary>
        /// InitializeComponent must run before the property assignment, because the setter calls
        /// UpdateUI, which uses the designer-created controls. The connection-state handler is
        /// attached only when the module adapter has a ControlAdapter.
        /// </summary>
        public ModuleDifferencesOverview(MethodDifferencesModuleInfo differencesModuleInfo)
        {
            InitializeComponent();
            DifferencesModuleInfo = differencesModuleInfo;

            if (DifferencesModuleInfo.Module.ModuleAdapterInstance.ControlAdapter != null)
            {
                DifferencesModuleInfo.Module.ModuleAdapterInstance.ControlAdapter.DeviceStateChangeEvents.OnDeviceConnectionStateChanged += DeviceStateChangeEvents_OnDeviceConnectionStateChanged;
            }
        }

        #endregion Construction

        #region Public Properties

        public MethodDifferencesModuleInfo DifferencesModuleInfo
        {
            get
            {
                return differencesModuleInfo;
            }
            set
            {
                // Every assignment rebuilds the UI, even when the same object is assigned again.
                differencesModuleInfo = value;
                UpdateUI();
            }
        }

        #endregion

        #region Private Event Handling

        void DeviceStateChangeEvents_OnDeviceConnectionStateChanged(EDeviceConnectionStates NewState, EDeviceConnectionStates OldState)
        {
        }

        #endregion Private Event Handling

        #region Private Methods

        private delegate void UpdateUIDelegate();
        private void UpdateUI()
        {
            // BeginInvoke queues the call and returns at once. From a worker thread, the rebuild
            // therefore happens later on the UI thread, not before the setter returns.
            if (InvokeRequired)
            {
                BeginInvoke(new UpdateUIDelegate(UpdateUI));
                return;
            }

            // Clear any old stuff.
            tableLayoutPanel2.Controls.Clear();

            // Update, based on the data
            pictureBoxModule.Image = differencesModuleInfo.ModuleIcon.ToBitmap();
            // Module.IsOnline picks the online or offline format string for the header label.
            if (DifferencesModuleInfo.Module.IsOnline)
            {
                labelModule.Text = String.Format(Resources.STR_MTHDIFF_ModuleItem_Online, DifferencesModuleInfo.ModuleName);
            }
            else
            {
                labelModule.Text = String.Format(Resources.STR_MTHDIFF_ModuleItem_Offline, DifferencesModuleInfo.ModuleName);
            }

            // The checks run in order: instrument method not loaded, then stored method not
            // loaded, then no differences. The first one that holds shows its message in a row
            // fixed at 40 pixels. Only when all three pass is the audit-trail control shown, in an
            // auto-sized row.
            if (!DifferencesModuleInfo.InstrumentMethod.SettingsLoaded)
            {
                tableLayoutPanel2.RowStyles[0].SizeType = SizeType.Absolute;
                tableLayoutPanel2.RowStyles[0].Height = 40;

                Label l = new Label()
                {
                    Dock = DockStyle.Fill,
                    TextAlign = ContentAlignment.TopLeft,
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point),
                    Text = Resources.STR_MTHDIFF_CANNOT_LOAD_INSTMTH
                };
                tableLayoutPanel2.Controls.Add(l, 0, 0);
            }
            else if (!DifferencesModuleInfo.StoredMethod.SettingsLoaded)
            {
                tableLayoutPanel2.RowStyles[0].SizeType = SizeType.Absolute;
                tableLayoutPanel2.RowStyles[0].Height = 40;

                Label l = new Label()
                {
                    Dock = DockStyle.Fill,
                    TextAlign = ContentAlignment.TopLeft,
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point),
                    Text = String.Format(Resources.STR_MTHDIFF_CANNOT_LOAD_STOREDMTH, DifferencesModuleInfo.StoredMethod.DisplayName)
                };
                tableLayoutPanel2.Controls.Add(l, 0, 0);
            }
            else if (!DifferencesModuleInfo.HasDifferences)
            {
                tableLayoutPanel2.RowStyles[0].SizeType = SizeType.Absolute;
                tableLayoutPanel2.RowStyles[0].Height = 40;

                Label l = new Label()
                {
                    Dock = DockStyle.Fill,
                    TextAlign = ContentAlignment.TopLeft,
                    Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point),
                    Text = String.Format(Resources.STR_MTHDIFF_NO_DIFF_FOUND, DifferencesModuleInfo.StoredMethod.DisplayName)
                };
                tableLayoutPanel2.Controls.Add(l, 0, 0);
            }
            else
            {
                // Normal output.
                tableLayoutPanel2.RowStyles[0].SizeType = SizeType.AutoSize;
                tableLayoutPanel2.Controls.Add(differencesModuleInfo.GetCombinedAuditTrailGUI(MethodDifferencesModuleInfo.CompareDirection.StoredAgainstInstrumentMethod), 0, 0);
            }

            {
                // Add common method diff display
                ExpanderUserControl common = new ExpanderUserControl();
                // The second constructor argument is false here and true for the pretreat expander
                // in row 2.
                common.HostedControl = new MethodDiffViewer(differencesModuleInfo, false);
                common.OnStateToggled += new EventHandler(ExpanderUserControl_OnStateToggled);
                common.ExpandedText = String.Format(Resources.STR_MTHDIFF_Details_Fmt, Resources.STR_MTHDIFF_MethodCommon);
                common.CollapsedText = String.Format(Resources.STR_MTHDIFF_Details_Fmt, Resources.STR_MTHDIFF_MethodCommon);
                common.Dock = DockStyle.Top;
                common.IsExpanded = false;
                // The common expander always goes in row 1, whatever row 0 shows.
                tableLayoutPanel2.Controls.Add(common, 0, 1);
                common.Dock = DockStyle.Top;

                // The second expander is added only when pretreatment is supported. Its title
                // depends on whether the instrument is GC or LC.
                if (differencesModuleInfo.PretreatSupported)
                {
                    // Add method third-party method diff display
                    ExpanderUserControl thirdParty = new ExpanderUserControl();
                    thirdParty.HostedControl = new MethodDiffViewer(differencesModuleInfo, true);
                    thirdParty.OnStateToggled += new EventHandler(ExpanderUserControl_OnStateToggled);
                    string title;
                    if (AppContext.getInstance().Instrument.IsGCInstrument())
                    {
                        title = String.Format(Resources.STR_MTHDIFF_Details_Fmt, Resources.STR_PRETREAT_TITLE_GC);
                    }
                    else
                    {
                        title = String.Format(Resources.STR_MTHDIFF_Details_Fmt, Resources.STR_PRETREAT_TITLE_LC);
                    }

                    thirdParty.ExpandedText = title;
                    thirdParty.CollapsedText = title;
                    thirdParty.Dock = DockStyle.Fill;
                    thirdParty.IsExpanded = false;
                    tableLayoutPanel2.Controls.Add(thirdParty, 0, 2);
                }
            }
        }

        void ExpanderUserControl_OnStateToggled(object sender, EventArgs e)
        {
            // The sender is the expander that was toggled. It is scrolled into view so its new
            // content is visible inside the scrollable panel.
            panelScrollableContent.ScrollControlIntoView(sender as Control);
        }

        private void ModuleDifferencesOverview_Resize(object sender, EventArgs e)
        {
            // Invalidate(true) marks the control and all its children for repainting, and Update
            // paints them straight away instead of waiting for the next paint cycle.
            this.Invalidate(true);
            this.Update();
        }

        #endregion Private Methods
    }
}
