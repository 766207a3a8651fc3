/*
 * Hosts an instrument configuration editor, with a tree of instruments in the first pane of a
 * split container and a configuration panel in the other. Initialize stores the caller's options
 * and builds an InstrumentManagerPanel. It then builds an InstrumentConfiguration and a
 * ConfigManagerPanel for the chosen instrument and queues an offer to auto-configure an empty
 * configuration. When the user picks another instrument in the tree, the panel first asks this
 * control whether it may leave, which runs the save prompt in CanClose, and then the configuration
 * panel is rebuilt for the new instrument. Apply, IsDirty and IsConsistent all treat a missing
 * configuration as nothing to do.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Globalization;
using System.IO;

using global::System.Runtime.CompilerServices;

using Agilent.ChemStation.UI.InstConfigEd;
using Agilent.ChemStation.UI.InstConfigEd.Interfaces;
using Agilent.ChemStation.Util.InstConfig.Interface;
using Agilent.ChemStation.Instrument.Utils.ChemStationIni;

namespace Agilent.ChemStation.UI.InstConfigEd
{
    public partial class ConfigEditorUserControl : System.Windows.Forms.UserControl, IInstConfigEditorUserControl
    {

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public ConfigEditorUserControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the culture-specific help file found here
            // replaces the relative help path set by the designer.
            InitHelpProvider();
        }
        #endregion

        #region Private members
        /// <summary>
        /// Sentinel for m_nInstrument meaning no specific instrument was requested; Initialize and
        /// LoadInstrumentManagerUI then fall back to instrument 1.
        /// </summary>
        private const int cAllInstruments = -1;

        private IConfigurationManagerUI m_ConfigurationManagerUI;
        /// <summary>
        /// The configuration being edited. It is null until the first LoadConfigurationManagerUI
        /// and is replaced each time the instrument changes, after Uninitialize is called on the
        /// old one.
        /// </summary>
        private InstrumentConfiguration m_InstrumentConfiguration;
        private IInstrumentManagerUI m_InstrumentManagerUI;
        private bool m_bEmbedded;
        private bool m_bReadOnly;

        /// <summary>
        /// Online defaults to true and is changed only by the five-argument Initialize; the
        /// three-argument overload leaves it and the embedded flag as they are.
        /// </summary>
        private bool m_bOnline = true;
        private bool m_bShowInstrumentTree = true;

        private int m_nInstrument = cAllInstruments;

        /// <summary>
        /// Validate and saveconfiguration.
        /// </summary>
        private bool ValidateAndSaveConfiguration()
        {
            // With no configuration loaded there is nothing to save, so closing is allowed.
            if (m_InstrumentConfiguration == null)
                return true;

            if (IsDirty())
            {
                // An inconsistent configuration is neither saved nor closed: returning false keeps
                // the editor open so the user can correct it.
                if (!IsConsistent())
                    return false;
                Apply();
                return true;
            }
            return true;
        }

        /// <summary>
        /// Initialize user control with the environment setting.
        /// </summary>
        private void Initialize()
        {
            // Create instrument manager panel
            LoadInstrumentManagerUI();
            // Show if necessary
            if (m_bShowInstrumentTree)
                splitContainer1.Panel1Collapsed = false;
            else
                splitContainer1.Panel1Collapsed = true;
            
            // The instrument panel is created hidden in LoadInstrumentManagerUI and is shown only
            // here, after it has been filled and the split panel state has been set.
            m_InstrumentManagerUI.GetControl().Visible = true;

            IInstrumentContextInfo instrumentContextInfo;
            // With no specific instrument, instrument 1 is used both as the tree's default
            // selection and as the configuration context. GetInstumentContextInfo returns null
            // when no instrument has that number, and that null is passed on to
            // LoadConfigurationManagerUI.
            if (m_nInstrument == cAllInstruments)
                instrumentContextInfo = m_InstrumentManagerUI.GetInstumentContextInfo(1);
            else
                instrumentContextInfo = m_InstrumentManagerUI.GetInstumentContextInfo(m_nInstrument);

            // Create configuration manager panel
            LoadConfigurationManagerUI(instrumentContextInfo);
            
            // BeginInvoke posts the prompt to the message queue, so it appears after Initialize
            // has returned and the caller has finished setting up the control. BeginInvoke needs
            // the control's window handle to exist already.
            BeginInvoke(new AskForAutoConfigDelegate(AskForAutoConfig));
        }

        delegate void AskForAutoConfigDelegate();
        void AskForAutoConfig()
        {
            // Offers auto-configuration only when the configuration is empty and supports it;
            // answering Yes hands the work to the configuration panel.
            if (m_InstrumentConfiguration.IsEmptyConfiguration() && m_InstrumentConfiguration.IsAutoConfigurationSupported())
            {
                if (MessageBox.Show(this, Agilent.ChemStation.UI.InstConfigEd.Properties.Resources.AUTOCONF_EMPTY_CONFIGURATION_MSG,
                    Agilent.ChemStation.UI.InstConfigEd.Properties.Resources.AUTOCONF_EMPTY_CONFIGURATION_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    m_ConfigurationManagerUI.AutoConfigureModules();
            };
        }

        /// <summary>
        /// Create and initialize instrument manager user control.
        /// </summary>
        private void LoadInstrumentManagerUI()
        {
            try
            {
                // The wait cursor is reset in finally, so an exception while building the panel
                // does not leave it showing.
                Cursor = Cursors.WaitCursor;

                m_InstrumentManagerUI = new InstrumentManagerPanel(m_bReadOnly, m_bEmbedded, m_bOnline);
                Control ctrl = m_InstrumentManagerUI.GetControl();
                ctrl.Dock = DockStyle.Fill;

                ctrl.Visible = false;

                // The handlers are attached before Initialize fills the tree, so any selection
                // events raised during filling already reach this control.
                m_InstrumentManagerUI.OnBeforeInstrumentChange +=
                    new OnBeforeInstrumentChange(m_InstrumentManagerUI_OnBeforeInstrumentChange);
                m_InstrumentManagerUI.OnInstrumentChanged +=
                    new OnInstrumentChanged(m_InstrumentManagerUI_OnInstrumentChanged);

                splitContainer1.Panel1.Controls.Add(m_InstrumentManagerUI.GetControl());
                if (m_nInstrument == cAllInstruments)
                    m_InstrumentManagerUI.Initialize(1);
                else
                    m_InstrumentManagerUI.Initialize(m_nInstrument);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Create and initialize configuration manager user control.
        /// </summary>
        private void LoadConfigurationManagerUI(IInstrumentContextInfo InstrumentContextInfo)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // The previous configuration is uninitialized before a new one is built for the
                // new instrument context.
                if (m_InstrumentConfiguration != null)
                    m_InstrumentConfiguration.Uninitialize();

                m_InstrumentConfiguration = new InstrumentConfiguration(this, InstrumentContextInfo);

                IConfigurationManagerUI ConfigurationManagerUI_Old = m_ConfigurationManagerUI;

                m_ConfigurationManagerUI = new ConfigManagerPanel(m_bReadOnly);


                m_ConfigurationManagerUI.Initialize(m_InstrumentConfiguration);

                Control ctrl = m_ConfigurationManagerUI.GetControl();
                ctrl.Dock = DockStyle.Fill;
                ctrl.Visible = false;
                // The new panel is added before the old one is removed, so panel3 always holds a
                // configuration panel during the switch.
                panel3.Controls.Add(m_ConfigurationManagerUI.GetControl());
                ctrl.Visible = true;

                if (ConfigurationManagerUI_Old != null)
                    panel3.Controls.Remove(ConfigurationManagerUI_Old.GetControl());
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion

        #region Public members
        /// <summary>
        /// Propery Embedded.
        /// </summary>
        public bool Embedded
        {
            get { return m_bEmbedded; }
        }

        /// <summary>
        /// Property Instrument.
        /// </summary>
        public int Instrument
        {
            // Returns -1 (cAllInstruments) when no specific instrument was requested.
            get { return m_nInstrument; }
        }

        /// <summary>
        /// Property Online.
        /// </summary>
        public bool Online
        {
            get { return m_bOnline; }
        }

        /// <summary>
        /// Property ShowInstrumentTree.
        /// </summary>
        public bool ShowInstrumentTree
        {
            get { return m_bShowInstrumentTree; }
        }

        /// <summary>
        /// Apply.
        /// </summary>
        public void Apply()
        {
            if (m_InstrumentConfiguration == null)
                return;
            // Saves without checking consistency; CanClose goes through
            // ValidateAndSaveConfiguration instead, which checks first.
            m_InstrumentConfiguration.SaveConfigurationToProvider();
        }

        /// <summary>
        /// CanClose.
        /// </summary>
        public bool CanClose()
        {
            // Returns true at once when nothing has changed. Otherwise the user chooses: Yes saves
            // but returns false if the configuration is inconsistent, No allows closing without
            // saving, and Cancel keeps the editor open. The same check runs before switching
            // instruments in the tree.
            if (IsDirty())
            {
                DialogResult choice = MessageBox.Show(Agilent.ChemStation.UI.InstConfigEd.Properties.Resources.CONFIGURATION_CHANGED_MSG,
                                            Agilent.ChemStation.UI.InstConfigEd.Properties.Resources.CONFIGURATION_CHANGED_TITLE,
                                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (choice == DialogResult.Yes)
                {
                    return ValidateAndSaveConfiguration();
                }
                else if (choice == DialogResult.No)
                {
                    return true;
                }
                else if (choice == DialogResult.Cancel)
                {
                    return false;
                }
            }
            // Also reached if the dialog returns any result other than the three buttons.
            return true;
        }

        /// <summary>
        /// Discard.
        /// </summary>
        public void Discard()
        {
            // Not implemented.
        }

        /// <summary>
        /// Initialize.
        /// </summary>
        /// <param name="nInstrument">instrument to configure.</param>
        /// <param name="bReadOnly">configuration of instrument in read-only.</param>
        /// <param name="bShowInstrumentTree">show instruments if true.</param>
        public void Initialize(int nInstrument, bool bReadOnly, bool bShowInstrumentTree, bool bOnline, bool bEmbedded)
        {
            // All five options are stored before Initialize builds the panels, because
            // LoadInstrumentManagerUI and LoadConfigurationManagerUI read them.
            m_nInstrument = nInstrument;
            m_bReadOnly = bReadOnly;
            m_bShowInstrumentTree = bShowInstrumentTree;
            m_bOnline = bOnline;
            m_bEmbedded = bEmbedded;
            Initialize();
        }

        /// <summary>
        /// Initialize.
        /// </summary>
        /// <param name="nInstrument">instrument to configure.</param>
        /// <param name="bReadOnly">configuration of instrument in read-only.</param>
        /// <param name="bShowInstrumentTree">show instruments if true.</param>
        public void Initialize(int nInstrument, bool bReadOnly, bool bShowInstrumentTree)
        {
            // Online and embedded keep their current values, which are true and false on a new
            // control.
            m_nInstrument = nInstrument;
            m_bReadOnly = bReadOnly;
            m_bShowInstrumentTree = bShowInstrumentTree;
            Initialize();
        }

        /// <summary>
        /// Return true if the configuration is consistent
        /// </summary>
        public bool IsConsistent()
        {
            // With no configuration loaded there is nothing to contradict, so the check passes.
            if (m_InstrumentConfiguration == null)
                return true;
            return m_InstrumentConfiguration.IsConfigurationConsistent();
        }

        /// <summary>
        /// Return true if the configuration has been modified
        /// </summary>
        public bool IsDirty()
        {
            if (m_InstrumentConfiguration == null)
                return false;
            return m_InstrumentConfiguration.IsConfigurationDirty();
        }

        /// <summary>
        /// ShowHelp.
        /// </summary>
        public void ShowHelp()
        {
            // Opens the help file chosen by InitHelpProvider at the same topic ID that the
            // designer assigned to this control and to panel3.
            Help.ShowHelp(null, helpProvider1.HelpNamespace, HelpNavigator.TopicId, "500010");
        }

        /// <summary>
        /// Terminate.
        /// </summary>
        public void Terminate()
        {
            // Not Implemented.
        }

        #endregion

        #region Event Handling
        void m_InstrumentManagerUI_OnBeforeInstrumentChange(int nFromInstrument, int nToInstrument, out bool bCanChange)
        {
            // A false result from CanClose makes the instrument panel cancel the tree selection,
            // so the user stays on the current instrument.
            bCanChange = CanClose();
        }

        void m_InstrumentManagerUI_OnInstrumentChanged(int nFromInstrument, int nToInstrument)
        {
            // Reselecting the same instrument does not rebuild the configuration panel. On the
            // first selection the previous number is -1, so the panel is always rebuilt then.
            if (nFromInstrument != nToInstrument)
            {
                LoadConfigurationManagerUI(m_InstrumentManagerUI.GetInstumentContextInfo(nToInstrument));
            }
        }
        #endregion

        #region Inplementation
        private enum EExecutionContext
        {
            eUnknown,
            eStandalone,
            eChemMain,
            eSetupWizard
        }

        private void InitHelpProvider()
        {
            // Help files are looked up relative to the assembly folder: first helpenu with the
            // full UI culture name, then helpenu with the two-letter language, then dedicated
            // Japanese and Chinese folders, and finally helpenu itself. For UI culture zh-CN the
            // tries are helpenu\zh-CN\ChemStat.chm, helpenu\zh\ChemStat.chm,
            // helpenu\ZH-CHS\ChemStat.chm and then helpenu\ChemStat.chm.
            string assemblyFolderName = System.IO.Path.GetDirectoryName((System.Reflection.Assembly.GetExecutingAssembly()).Location);
            string helpFolderName = System.IO.Path.Combine(assemblyFolderName, "helpenu");
            string helpFileCurrentCulture = System.IO.Path.Combine(System.IO.Path.Combine(helpFolderName, CultureInfo.CurrentUICulture.Name), "ChemStat.chm");
            string helpFileCurrentNeutralCulture = System.IO.Path.Combine(
                                                        System.IO.Path.Combine(helpFolderName, CultureInfo.CurrentUICulture.TwoLetterISOLanguageName), "ChemStat.chm");

            if (File.Exists(helpFileCurrentCulture))
            {
                helpProvider1.HelpNamespace = helpFileCurrentCulture;
            }
            else if (File.Exists(helpFileCurrentNeutralCulture))
            {
                helpProvider1.HelpNamespace = helpFileCurrentNeutralCulture;
            }
            else
            {
                string DefaultHelpFile = System.IO.Path.Combine(helpFolderName, "ChemStat.chm");        // English version as default
                string JapaneseHelpFile = System.IO.Path.Combine(System.IO.Path.Combine(helpFolderName, "JA"), "ChemStat.chm");
                string ChineseHelpFile = System.IO.Path.Combine(System.IO.Path.Combine(helpFolderName, "ZH-CHS"), "ChemStat.chm");

                // The language code is upper-cased so that "ja" and "zh" match these cases. Each
                // case falls back to the default file when its folder has no help file.
                switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToUpperInvariant())
                {
                    case "JA":
                        {
                            if (File.Exists(JapaneseHelpFile))
                                helpProvider1.HelpNamespace = JapaneseHelpFile;
                            else
                                helpProvider1.HelpNamespace = DefaultHelpFile;
                            break;
                        }
                    case "ZH":
                        {
                            if (File.Exists(ChineseHelpFile))
                                helpProvider1.HelpNamespace = ChineseHelpFile;
                            else
                                helpProvider1.HelpNamespace = DefaultHelpFile;
                            break;
                        }
                    default:
                        helpProvider1.HelpNamespace = DefaultHelpFile;
                        break;
                }
            }
        }
        #endregion

        #region IConfigEditorUI Members

        /// <summary>
        /// Forwards to the Validate method inherited from the WinForms container control.
        /// </summary>
        bool IInstConfigEditorUserControl.Validate()
        {
            return this.Validate();
        }

        #endregion
    }
}
