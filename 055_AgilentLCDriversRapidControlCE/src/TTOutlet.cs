/*
 * Provides the time-table editing panel for an outlet-vial entry. The constructor first builds the
 * designer controls, then attaches the help file, then chains a binding source from the entry down
 * to its OutletVial member. The vial editor's lookup list comes from the shared vial table's
 * special-vial string list. Its Value is bound to OutletVial.Vialnumber, so a choice in the editor
 * is written back as soon as the property changes.
 */
using System.Text;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.ModuleAccess;

namespace Agilent.LCDrivers.RapidControl.CE
{
    /// <summary>
    /// Derives from CETTBase, whose constructor receives the entry and the grid before this class
    /// adds its own controls and bindings.
    /// </summary>
    public class TTOutlet : CETTBase
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public TTOutlet(TimeTableEntryBaseType entry,
            Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            // Must run before everything below: it creates helpProviderTTUI and vialEditorOutlet,
            // which stay null until this call.
            InitializeComponent();

            #region prolog
            // Initialize the user control with the input parameters, provided by the time table.
            // --> CETTBase::InitializeTimeTableUserControl

            // Map the Helpfile-keywords to the Helpfile
            //   --> RapidControl::BaseLib::TTUserControlBase::InitializeHelp
            InitializeHelp(helpProviderTTUI, "CE_CE_Method_TTOutlet.htm");
            #endregion prolog

            #region fill bindings

            System.Windows.Forms.BindingSource bindingSourceTTEntry = base.CreateBindingSource(entry);
            // Child source over the entry's OutletVial member, so the vial binding follows that
            // sub-object rather than the entry itself.
            System.Windows.Forms.BindingSource bindingSourceOutletVial = base.CreateBindingSource(
                bindingSourceTTEntry,
                "OutletVial");

            // abort the data binding to avoid problems with the combo box editor
            this.vialEditorOutlet.DataBindings.Clear();

            // Bind the weird "StringList_VialRangeWithSpecialVialsAndVialType" to the dataLookup part of the control
            this.vialEditorOutlet.DataSource = Agilent.LCDrivers.RapidControl.CE.VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            // Each lookup item is shown by its DisplayText and supplies its Value, which the Value
            // binding below carries to Vialnumber.
            this.vialEditorOutlet.DisplayMember = "DisplayText";
            this.vialEditorOutlet.ValueMember = "Value";

            // re-create the data binding the the vialEditorOutlet
            this.vialEditorOutlet.DataBindings.Add(new System.Windows.Forms.Binding(
                "Value",                    // propertyName: Name of the property of the control to bind to the data source member.
                bindingSourceOutletVial,    // dataSource: An object that represents a data source.
                "Vialnumber",               // dataMember: The member of the data source to bind to.
                true,                       // formattingEnabled: true if the control should provide formatting and parsing capabilities; otherwise false.
                DataSourceUpdateMode.OnPropertyChanged)); // dataSourceUpdateMode: Determines when the property value gets updated from the control.
            #endregion fill bindings
        }
        #endregion Constructor 

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose and only when one exists;
            // base.Dispose runs in either case so the base control releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Window Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTOutlet));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vialEditorOutlet = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBox1.Controls.Add(this.vialEditorOutlet);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderTTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // vialEditorOutlet
            // 
            this.vialEditorOutlet.DataSource = null;
            this.vialEditorOutlet.DisplayMember = "";
            this.helpProviderTTUI.SetHelpKeyword(this.vialEditorOutlet, resources.GetString("vialEditorOutlet.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.vialEditorOutlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vialEditorOutlet.HelpNavigator"))));
            resources.ApplyResources(this.vialEditorOutlet, "vialEditorOutlet");
            this.vialEditorOutlet.Name = "vialEditorOutlet";
            this.helpProviderTTUI.SetShowHelp(this.vialEditorOutlet, ((bool)(resources.GetObject("vialEditorOutlet.ShowHelp"))));
            this.vialEditorOutlet.ValueMember = "";
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.ultraLabel5.Appearance = appearance1;
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel5, resources.GetString("ultraLabel5.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel5.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel5, ((bool)(resources.GetObject("ultraLabel5.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderTTUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderTTUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // helpProviderTTUI
            // 
            resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
            // 
            // TTOutlet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderTTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderTTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "TTOutlet";
            this.helpProviderTTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Window Form Designer generated code

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.HelpProvider helpProviderTTUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Vial selector whose Value is bound both ways to OutletVial.Vialnumber in the
        /// constructor.
        /// </summary>
        private Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl vialEditorOutlet;
    }
}
