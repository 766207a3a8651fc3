/*
 * A WinForms editor control that binds a MethodExtendedSolvent object to Infragistics combos, a
 * mode option set and two percent editors. Init, run from both constructors, creates a parent
 * binding source for the object and a child source over its SolventDescription, then wires every
 * control to one of them. SetData stores the object, refills the shared list of solvent type names
 * and shows either the extended or the single-solvent group. SetData leaves the binding detached,
 * and only ResumeBinding points the parent source at the stored object, so callers need SetData
 * before ResumeBinding. Escape or Enter in any child control hides the parent container.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    public class ExtendedSolventTypeGridEditor : ParameterEditorControl
    {
        #region private member
        /// <summary>
        /// Object last passed to SetData; ResumeBinding reads and rebinds to it, so it is null
        /// until SetData has run.
        /// </summary>
        private MethodExtendedSolvent m_data;
        private BindingSource m_bindingSourceExtendedSolvent;
        private BindingSource m_bindingSourceExtendedSolventDescription;
        /// <summary>
        /// Shared by both solvent-type combos, so refilling it updates the choices in both groups
        /// at once.
        /// </summary>
        private readonly BindingList<string> m_extendedSolventTypeList = new BindingList<string>();
        #endregion

        #region public member
        public ExtendedSolventTypeGridEditor()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because Init uses the controls created there.
            Init();
        }

        /// <summary>
        /// This constructor is kept only for backward compatibility if someone uses it
        /// </summary>
        /// <param name="ultraGrid"></param>
        public ExtendedSolventTypeGridEditor(Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid)
            : base(ultraGrid)
        {
            InitializeComponent();

            Init();
        }

        private void Init()
        {
            // initial help
            this.InitHelp(helpProvider, "RC1200PumpsEnu.chm", "LC_QuatPump1290_Method_BlendAssist.htm");

            // initial databinding
            m_bindingSourceExtendedSolvent = base.CreateBindingSource(typeof(MethodExtendedSolvent));
            // Child source follows SolventDescription of the parent's current item, so every
            // control bound to it switches whenever the parent's DataSource changes.
            m_bindingSourceExtendedSolventDescription = base.CreateBindingSource(m_bindingSourceExtendedSolvent, "SolventDescription");
            
            this.ultraOptionSetMode.DataSource = MethodExtendedSolvent.GetModeValueStringList();
            this.ultraOptionSetMode.DisplayMember = "DisplayText";
            this.ultraOptionSetMode.ValueMember = "Value";
            // OnPropertyChanged writes each change into the object at once instead of waiting for
            // focus to leave the control.
            ultraOptionSetMode.DataBindings.Add("Value", m_bindingSourceExtendedSolvent, "Mode", true, DataSourceUpdateMode.OnPropertyChanged);

            this.ultraComboGenericType.DataSource = MethodExtendedSolvent.GetGenericModeValueStringList();
            this.ultraComboGenericType.DisplayMember = "DisplayText";
            this.ultraComboGenericType.ValueMember = "Value";
            // Enabled bindings use Never, so they only read the Specified flags and never write a
            // control's enabled state back into the object.
            ultraComboGenericType.DataBindings.Add("Enabled", m_bindingSourceExtendedSolvent, "GenericModeSpecified", true, DataSourceUpdateMode.Never);
            ultraComboGenericType.DataBindings.Add("Value", m_bindingSourceExtendedSolvent, "GenericMode", true, DataSourceUpdateMode.OnPropertyChanged);
            // The first column is widened to the combo's width and the second is hidden, so the
            // drop-down shows a single headerless column.
            ultraComboGenericType.DisplayLayout.Bands[0].Columns[0].Width = ultraComboGenericType.Width;
            ultraComboGenericType.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            ultraComboGenericType.DisplayLayout.Bands[0].ColHeadersVisible = false;    

            ultraGroupBoxSolvent.DataBindings.Add("Enabled", m_bindingSourceExtendedSolvent, "SolventDescriptionSpecified", true, DataSourceUpdateMode.Never);

            ultraNumericEditorPercent.DataBindings.Add("Enabled", m_bindingSourceExtendedSolventDescription, "PercentSpecified", true, DataSourceUpdateMode.Never);
            ultraNumericEditorPercent.DataBindings.Add("Value", m_bindingSourceExtendedSolventDescription, "Percent", true, DataSourceUpdateMode.OnPropertyChanged);

            // Both percent editors bind the same Percent property, one for each group, so
            // whichever group is visible edits the same value.
            tallalorNumericEditorPercentSingle.DataBindings.Add("Enabled", m_bindingSourceExtendedSolventDescription, "PercentSpecified", true, DataSourceUpdateMode.Never);
            tallalorNumericEditorPercentSingle.DataBindings.Add("Value", m_bindingSourceExtendedSolventDescription, "Percent", true, DataSourceUpdateMode.OnPropertyChanged);

            this.ultraComboExtSolventType.DataSource = m_extendedSolventTypeList;
            this.ultraComboExtSolventType.DisplayMember = "Value";
            this.ultraComboExtSolventType.ValueMember = "Value";
            // The path Definition.Name reaches through the description; both solvent combos write
            // the chosen name into this same property.
            ultraComboExtSolventType.DataBindings.Add("Value", m_bindingSourceExtendedSolventDescription, "Definition.Name", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraComboExtSolventType.DisplayLayout.Bands[0].Columns[0].Width = ultraComboExtSolventType.Width;
            ultraComboExtSolventType.DisplayLayout.Bands[0].ColHeadersVisible = false;

            this.ultraComboSolventSingle.DataSource = m_extendedSolventTypeList;
            this.ultraComboSolventSingle.DisplayMember = "Value";
            this.ultraComboSolventSingle.ValueMember = "Value";
            ultraComboSolventSingle.DataBindings.Add("Value", m_bindingSourceExtendedSolventDescription, "Definition.Name", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraComboSolventSingle.DisplayLayout.Bands[0].Columns[0].Width = ultraComboSolventSingle.Width;
            ultraComboSolventSingle.DisplayLayout.Bands[0].ColHeadersVisible = false;
        }

        /// <summary>
        /// Method to set parameters into the control
        /// </summary>
        /// <param name="data">parameters to load</param>
        public void SetData(MethodExtendedSolvent data)
        {
            // Resetting to the type detaches any earlier object; this method never attaches the
            // new one, which is left to ResumeBinding.
            m_bindingSourceExtendedSolvent.DataSource = typeof(MethodExtendedSolvent);
            m_data = data;

            // Cleared first so that repeated calls do not add the same names twice.
            m_extendedSolventTypeList.Clear();
            // Names come from the root's solvent type definitions, filtered by the device's
            // SolventTypeDefinitionSupported flag and the description's current definition.
            foreach (string type in data.Root.ExtendedSolventTypeDefinitions.GetSolventTypesList(data.Root.Configuration.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported, data.SolventDescription.Definition))
            {
                m_extendedSolventTypeList.Add(type);
            }

            // When ModeSpecified is true the extended group with mode and generic type is shown
            // and the control is 89 high; when false, only the single solvent and percent row
            // shows and it is 64 high.
            if (m_data.ModeSpecified)
            {
                ultraGroupBoxSingleSolvent.Visible = false;
                ultraGroupBoxExtendedSolvent.Visible = true;
                Height = 89;
            }
            else
            {
                ultraGroupBoxSingleSolvent.Visible = true;
                ultraGroupBoxExtendedSolvent.Visible = false;
                Height = 64;
            }

            // para registrar el manual de pumps in line
            helpProvider.SetHelpKeyword(this.ultraGroupBox1, "LC_QuatPump1290_Method_BlendAssist.htm");
        }
        #endregion

        /// <summary>
        /// Recursive, so every nested control gets the KeyUp handler; controls added after OnLoad
        /// are not hooked.
        /// </summary>
        private void HookEscapeHandler(Control c)
        {
            c.KeyUp += new KeyEventHandler(this.control_KeyUp);
            foreach (Control ctl in c.Controls)
                this.HookEscapeHandler(ctl);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            // Hooked at load time, once the designer-built child controls exist.
            this.HookEscapeHandler(this);
        }

        /// <summary>
        /// Method to deal with escape and enter key.
        /// If the user has not performed any action on the combo...hitting escape or enter 
        /// should close the parent container.
        /// </summary>        
        private void control_KeyUp(object sender, KeyEventArgs e)
        {
            // Return if they are modified keys
            if (e.Modifiers != System.Windows.Forms.Keys.None)
                return;

            // Both keys hide the parent, but only Enter is marked Handled so it stops here; Escape
            // still reaches later handlers.
            if (e.KeyValue == (int)System.Windows.Forms.Keys.Escape || e.KeyValue == (int)System.Windows.Forms.Keys.Enter)
            {
                // If the user has not performed any action on the combo...hitting escape or enter should close the parent container.
                this.Parent.Hide();
                if (e.KeyValue == (int)System.Windows.Forms.Keys.Enter)
                {
                    // Do not propagate the Enter key
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Pointing the source at the type detaches the object, so control changes stop reaching it
        /// until ResumeBinding.
        /// </summary>
        public void SuspendBinding()
        {
            m_bindingSourceExtendedSolvent.DataSource = typeof(MethodExtendedSolvent);
        }

        public void ResumeBinding()
        {
            m_bindingSourceExtendedSolvent.DataSource = typeof(MethodExtendedSolvent);

            // The names are rebuilt before reattaching, so the combos already hold the current
            // choices when binding pushes Definition.Name into them.
            m_extendedSolventTypeList.Clear();
            foreach (string type in m_data.Root.ExtendedSolventTypeDefinitions.GetSolventTypesList(m_data.Root.Configuration.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported, m_data.SolventDescription.Definition))
            {
                m_extendedSolventTypeList.Add(type);
            }
            // Attaching the object last makes both binding sources load its values into the
            // controls in one step.
            m_bindingSourceExtendedSolvent.DataSource = m_data;
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxExtendedSolvent;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboGenericType;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSolvent;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboExtSolventType;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPercentB;
        private TallalorNumericEditor ultraNumericEditorPercent;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetMode;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSingleSolvent;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboSolventSingle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private TallalorNumericEditor tallalorNumericEditorPercentSingle;
        private System.Windows.Forms.HelpProvider helpProvider;

        /// <summary>
        /// Standard designer dispose: releases the components container only on an explicit
        /// dispose, then lets the base class clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: the extended and single-solvent groups share a two-row table, the
        /// three combos are drop-down lists, and both percent editors take a double with at most
        /// three integer digits and one decimal place.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtendedSolventTypeGridEditor));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxExtendedSolvent = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboGenericType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraGroupBoxSolvent = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboExtSolventType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabelPercentB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorPercent = new TallalorNumericEditor();
            this.ultraOptionSetMode = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxSingleSolvent = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboSolventSingle = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorPercentSingle = new TallalorNumericEditor();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxExtendedSolvent)).BeginInit();
            this.ultraGroupBoxExtendedSolvent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboGenericType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSolvent)).BeginInit();
            this.ultraGroupBoxSolvent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboExtSolventType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSingleSolvent)).BeginInit();
            this.ultraGroupBoxSingleSolvent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSolventSingle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPercentSingle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProvider.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProvider.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxExtendedSolvent, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxSingleSolvent, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // ultraGroupBoxExtendedSolvent
            // 
            this.ultraGroupBoxExtendedSolvent.Controls.Add(this.ultraComboGenericType);
            this.ultraGroupBoxExtendedSolvent.Controls.Add(this.ultraGroupBoxSolvent);
            this.ultraGroupBoxExtendedSolvent.Controls.Add(this.ultraOptionSetMode);
            resources.ApplyResources(this.ultraGroupBoxExtendedSolvent, "ultraGroupBoxExtendedSolvent");
            this.ultraGroupBoxExtendedSolvent.Name = "ultraGroupBoxExtendedSolvent";
            // 
            // ultraComboGenericType
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboGenericType.DisplayLayout.Appearance = appearance1;
            this.ultraComboGenericType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboGenericType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboGenericType.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboGenericType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ultraComboGenericType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboGenericType.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ultraComboGenericType.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboGenericType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboGenericType.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboGenericType.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ultraComboGenericType.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboGenericType.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboGenericType.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboGenericType.DisplayLayout.Override.CellAppearance = appearance8;
            this.ultraComboGenericType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboGenericType.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboGenericType.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.ultraComboGenericType.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraComboGenericType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboGenericType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboGenericType.DisplayLayout.Override.RowAppearance = appearance11;
            this.ultraComboGenericType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboGenericType.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ultraComboGenericType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboGenericType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboGenericType.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboGenericType.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            resources.ApplyResources(this.ultraComboGenericType, "ultraComboGenericType");
            this.ultraComboGenericType.Name = "ultraComboGenericType";
            // 
            // ultraGroupBoxSolvent
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BorderColor = System.Drawing.Color.Transparent;
            this.ultraGroupBoxSolvent.Appearance = appearance13;
            this.ultraGroupBoxSolvent.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBoxSolvent.Controls.Add(this.ultraComboExtSolventType);
            this.ultraGroupBoxSolvent.Controls.Add(this.ultraLabelPercentB);
            this.ultraGroupBoxSolvent.Controls.Add(this.ultraNumericEditorPercent);
            resources.ApplyResources(this.ultraGroupBoxSolvent, "ultraGroupBoxSolvent");
            this.ultraGroupBoxSolvent.Name = "ultraGroupBoxSolvent";
            this.ultraGroupBoxSolvent.UseAppStyling = false;
            // 
            // ultraComboExtSolventType
            // 
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboExtSolventType.DisplayLayout.Appearance = appearance14;
            this.ultraComboExtSolventType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboExtSolventType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboExtSolventType.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboExtSolventType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.ultraComboExtSolventType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboExtSolventType.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.ultraComboExtSolventType.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboExtSolventType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboExtSolventType.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboExtSolventType.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.ultraComboExtSolventType.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboExtSolventType.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboExtSolventType.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboExtSolventType.DisplayLayout.Override.CellAppearance = appearance21;
            this.ultraComboExtSolventType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboExtSolventType.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboExtSolventType.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            resources.ApplyResources(appearance23, "appearance23");
            this.ultraComboExtSolventType.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.ultraComboExtSolventType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboExtSolventType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboExtSolventType.DisplayLayout.Override.RowAppearance = appearance24;
            this.ultraComboExtSolventType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboExtSolventType.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.ultraComboExtSolventType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboExtSolventType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboExtSolventType.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboExtSolventType.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            resources.ApplyResources(this.ultraComboExtSolventType, "ultraComboExtSolventType");
            this.ultraComboExtSolventType.Name = "ultraComboExtSolventType";
            // 
            // ultraLabelPercentB
            // 
            resources.ApplyResources(this.ultraLabelPercentB, "ultraLabelPercentB");
            this.ultraLabelPercentB.Name = "ultraLabelPercentB";
            // 
            // ultraNumericEditorPercent
            // 
            this.ultraNumericEditorPercent.ButtonsRight.Add(spinEditorButton1);
            this.ultraNumericEditorPercent.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorPercent, "ultraNumericEditorPercent");
            this.ultraNumericEditorPercent.MaskInput = "{double:3.1}";
            this.ultraNumericEditorPercent.Name = "ultraNumericEditorPercent";
            this.ultraNumericEditorPercent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorPercent.PromptChar = ' ';
            // 
            // ultraOptionSetMode
            // 
            this.ultraOptionSetMode.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = "Default Item";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = "ValueListItem1";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultraOptionSetMode.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetMode.ItemSpacingVertical = 20;
            resources.ApplyResources(this.ultraOptionSetMode, "ultraOptionSetMode");
            this.ultraOptionSetMode.Name = "ultraOptionSetMode";
            this.ultraOptionSetMode.TextIndentation = 10;
            // 
            // ultraGroupBoxSingleSolvent
            // 
            this.ultraGroupBoxSingleSolvent.Controls.Add(this.ultraComboSolventSingle);
            this.ultraGroupBoxSingleSolvent.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxSingleSolvent.Controls.Add(this.tallalorNumericEditorPercentSingle);
            resources.ApplyResources(this.ultraGroupBoxSingleSolvent, "ultraGroupBoxSingleSolvent");
            this.ultraGroupBoxSingleSolvent.Name = "ultraGroupBoxSingleSolvent";
            // 
            // ultraComboSolventSingle
            // 
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboSolventSingle.DisplayLayout.Appearance = appearance26;
            this.ultraComboSolventSingle.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboSolventSingle.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSolventSingle.DisplayLayout.GroupByBox.Appearance = appearance27;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSolventSingle.DisplayLayout.GroupByBox.BandLabelAppearance = appearance28;
            this.ultraComboSolventSingle.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance29.BackColor2 = System.Drawing.SystemColors.Control;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSolventSingle.DisplayLayout.GroupByBox.PromptAppearance = appearance29;
            this.ultraComboSolventSingle.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboSolventSingle.DisplayLayout.MaxRowScrollRegions = 1;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboSolventSingle.DisplayLayout.Override.ActiveCellAppearance = appearance30;
            appearance31.BackColor = System.Drawing.SystemColors.Highlight;
            appearance31.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboSolventSingle.DisplayLayout.Override.ActiveRowAppearance = appearance31;
            this.ultraComboSolventSingle.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboSolventSingle.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboSolventSingle.DisplayLayout.Override.CardAreaAppearance = appearance32;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboSolventSingle.DisplayLayout.Override.CellAppearance = appearance33;
            this.ultraComboSolventSingle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboSolventSingle.DisplayLayout.Override.CellPadding = 0;
            appearance34.BackColor = System.Drawing.SystemColors.Control;
            appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance34.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSolventSingle.DisplayLayout.Override.GroupByRowAppearance = appearance34;
            resources.ApplyResources(appearance35, "appearance35");
            this.ultraComboSolventSingle.DisplayLayout.Override.HeaderAppearance = appearance35;
            this.ultraComboSolventSingle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboSolventSingle.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboSolventSingle.DisplayLayout.Override.RowAppearance = appearance36;
            this.ultraComboSolventSingle.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance37.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboSolventSingle.DisplayLayout.Override.TemplateAddRowAppearance = appearance37;
            this.ultraComboSolventSingle.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboSolventSingle.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboSolventSingle.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboSolventSingle.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            resources.ApplyResources(this.ultraComboSolventSingle, "ultraComboSolventSingle");
            this.ultraComboSolventSingle.Name = "ultraComboSolventSingle";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // tallalorNumericEditorPercentSingle
            // 
            this.tallalorNumericEditorPercentSingle.ButtonsRight.Add(spinEditorButton2);
            this.tallalorNumericEditorPercentSingle.Increment = 0D;
            resources.ApplyResources(this.tallalorNumericEditorPercentSingle, "tallalorNumericEditorPercentSingle");
            this.tallalorNumericEditorPercentSingle.MaskInput = "{double:3.1}";
            this.tallalorNumericEditorPercentSingle.Name = "tallalorNumericEditorPercentSingle";
            this.tallalorNumericEditorPercentSingle.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorPercentSingle.PromptChar = ' ';
            // 
            // ExtendedSolventTypeGridEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ExtendedSolventTypeGridEditor";
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxExtendedSolvent)).EndInit();
            this.ultraGroupBoxExtendedSolvent.ResumeLayout(false);
            this.ultraGroupBoxExtendedSolvent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboGenericType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSolvent)).EndInit();
            this.ultraGroupBoxSolvent.ResumeLayout(false);
            this.ultraGroupBoxSolvent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboExtSolventType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSingleSolvent)).EndInit();
            this.ultraGroupBoxSingleSolvent.ResumeLayout(false);
            this.ultraGroupBoxSingleSolvent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSolventSingle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPercentSingle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
