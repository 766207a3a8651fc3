/*
 * A dialog lets the user pick a free vial and give it a name, then asks a vial table resource to
 * register it through a "SetVial" action. The form binds to itself: the vial editor and the name
 * text box write straight into VialNumber and VialName, and their setters raise PropertyChanged,
 * which also switches the Add button on or off. A VialNumber of -1 means no vial is chosen and
 * keeps Add disabled. After each attempt the number goes back to -1 and a label reports success or
 * failure for the vial that was sent.
 */
namespace Agilent.LCDrivers.RapidControl.CE
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Infragistics.Win.Misc;
    using Agilent.LCDrivers.RapidControl.UIControls;
    using Agilent.LCDrivers.RapidControl.DataHelper;
    using Agilent.LCDrivers.RapidControl.CE.Resources;
    using Agilent.RapidControl.ResourceInterfaces;    
    using Agilent.RapidControl.KeyValueInterfaces;

    /// <summary>
    /// Add method vial <see cref="Form"/>
    /// </summary>
    public class AddMethodVialDialog : CommonUIForm, INotifyPropertyChanged
    {
        /// <summary>
        /// The vial table resources.
        /// </summary>
        private IRCResources m_vialTableResources;

        /// <summary>
        /// The vial number.
        /// </summary>
        private int m_vialNumber;

        /// <summary>
        /// Initializes a new instance of the AddMethodVialDialog class.
        /// </summary>
        public AddMethodVialDialog()
            : base()
        {
            this.InitializeComponent();            
            // Runs after InitializeComponent because helpProviderConfigUI is created there.
            this.InitHelp(this.helpProviderConfigUI, "RCCE7100Enu.chm", "LC_CE_Method_AddMethodVial.htm");            
        }

        /// <summary>
        /// Initializes a new instance of the AddMethodVialDialog class.
        /// </summary>
        /// <param name="vialTableResources">The method vial table resource.</param>
        public AddMethodVialDialog(IRCResources vialTableResources) 
            : this()
        {
           // If this stays null, clicking Add does nothing.
           this.m_vialTableResources = vialTableResources;            

            // The BindingSource wraps the form itself, so the controls read and write its
            // VialNumber and VialName properties and follow its PropertyChanged event.
            BindingSource dataSource = new BindingSource();
            dataSource.DataSource = this;

            this.vialEditorControl.DataBindings.Clear();
            // The designer leaves the data source and the display and value members empty, so the
            // list of free vials is supplied here from the shared vial table.
            this.vialEditorControl.DataSource = VialTableAccessProvider.Vialtable.StringList_FreeVialRangeWithVialType;
            this.vialEditorControl.DisplayMember = "DisplayText";
            this.vialEditorControl.ValueMember = "Value";
            // OnPropertyChanged pushes each new selection into VialNumber at once, so the Add
            // button follows the selection without waiting for validation.
            this.vialEditorControl.DataBindings.Add("Value", dataSource, "VialNumber", true, DataSourceUpdateMode.OnPropertyChanged);

            this.ultraTextEditorVialName.DataBindings.Clear();
            this.ultraTextEditorVialName.DataBindings.Add("Text", dataSource, "VialName", true, DataSourceUpdateMode.OnPropertyChanged);

            // m_vialNumber starts at 0, so setting -1 here counts as a change: it fires
            // OnPropertyChanged, which disables Add, and the binding clears the selection.
            this.VialNumber = -1;
        }

        /// <summary>
        /// Gets or sets the vial number.
        /// </summary>
        /// <value>The vial number.</value>
        public int VialNumber
        {
            get
            {
                return this.m_vialNumber;
            }

            set
            {
                // The equality check stops a value written back by the binding from raising the
                // event again.
                if (this.m_vialNumber != value)
                {
                    this.m_vialNumber = value;
                    this.OnPropertyChanged("VialNumber");
                }
            }
        }

        /// <summary>
        /// The vial name.
        /// </summary>
        private string m_vialName = string.Empty;

        /// <summary>
        /// Gets or sets the vial name.
        /// </summary>
        /// <value>The name of the vial.</value>
        public string VialName
        {
            get
            {
                return this.m_vialName;
            }

            set
            {
                // A null value counts as different from an empty string, so setting null still
                // raises the event.
                if (this.m_vialName != value)
                {
                    this.m_vialName = value;
                    this.OnPropertyChanged("VialName");
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the ultraButtonAdd control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void ultraButtonAdd_Click(object sender, EventArgs e)
        {
            if (this.m_vialTableResources != null)
            {                
                // Clears the previous outcome before a new attempt.
                this.ultraLabelResultText.Text = string.Empty;        
                
                ResourceActionArgumentHelper resActionArgs = new ResourceActionArgumentHelper();
                resActionArgs.Clear();
                resActionArgs.AddArgument("VialClass", 4);
                // The number and the name are joined, so vial 12 named "Buffer" is sent as "12:
                // Buffer", and an empty name gives "12: ".
                resActionArgs.AddArgument("VialName", string.Format("{0}: {1}", this.VialNumber, this.VialName));
                resActionArgs.AddArgument("UsageType", 1);
                resActionArgs.AddArgument("oldvial", 0);       
                
                // The number is copied first because the next line resets it, and the result
                // message must still name the vial that was sent.
                int tmpVialNumber = this.VialNumber;                
                // Resetting before the action runs disables Add at once, so the user has to pick a
                // vial again before the next add.
                this.VialNumber = -1;

                IRCKeyValueCollection paramsOut;
                IRCResourceResult result = this.m_vialTableResources.ExecuteResourceAction("SetVial", resActionArgs, out paramsOut);
                // A null result is treated as a failure, the same as any result other than OK.
                if (null == result || result.ResourceResult != EResourceResult.OK)
                {
                    this.ultraLabelResultText.Text = string.Format(DriverResources.String_AddMethodVialFailed, tmpVialNumber);
                }
                else
                {
                    this.ultraLabelResultText.Text = string.Format(DriverResources.String_AddMethodVialSucceeded, tmpVialNumber);
                }                
            }     
        }

        /// <summary>
        /// PropertyChanged event for <see cref="INotifyPropertyChanged"/>.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called on property changed.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        protected void OnPropertyChanged(string propName)
        {
            // Only VialNumber controls the button, so an empty name does not block an add.
            if (propName == "VialNumber")
            {
                if (this.VialNumber == -1)
                {
                    this.ultraButtonAdd.Enabled = false;
                }
                else
                {
                    this.ultraButtonAdd.Enabled = true;
                }
            }

            // Subscribers include the BindingSource created in the constructor, which passes the
            // change on to the bound controls.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propName));
            }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton ultraButtonClose;
        private Infragistics.Win.Misc.UltraButton ultraButtonAdd;
        private Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl vialEditorControl;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorVialName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        /// <summary>
        /// Shows the outcome of the last add attempt.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabelResultText;
        private System.Windows.Forms.HelpProvider helpProviderConfigUI;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only when Dispose is called with disposing set
            // to true.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddMethodVialDialog));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelResultText = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorVialName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraButtonClose = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonAdd = new Infragistics.Win.Misc.UltraButton();
            this.vialEditorControl = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.helpProviderConfigUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorVialName)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraLabelResultText);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraTextEditorVialName);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonClose);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonAdd);
            this.ultraGroupBox1.Controls.Add(this.vialEditorControl);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpString"));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraLabelResultText
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelResultText.Appearance = appearance1;
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelResultText, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelResultText.HelpNavigator"))));
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelResultText, resources.GetString("ultraLabelResultText.HelpString"));
            resources.ApplyResources(this.ultraLabelResultText, "ultraLabelResultText");
            this.ultraLabelResultText.Name = "ultraLabelResultText";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabelResultText, ((bool)(resources.GetObject("ultraLabelResultText.ShowHelp"))));
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabel2.Appearance = appearance2;
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel2.HelpNavigator"))));
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabel2, resources.GetString("ultraLabel2.HelpString"));
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabel2, ((bool)(resources.GetObject("ultraLabel2.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabel1.Appearance = appearance3;
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpString"));
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderConfigUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // ultraTextEditorVialName
            // 
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorVialName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorVialName.HelpNavigator"))));
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorVialName, resources.GetString("ultraTextEditorVialName.HelpString"));
            resources.ApplyResources(this.ultraTextEditorVialName, "ultraTextEditorVialName");
            this.ultraTextEditorVialName.Name = "ultraTextEditorVialName";
            this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorVialName, ((bool)(resources.GetObject("ultraTextEditorVialName.ShowHelp"))));
            // 
            // ultraButtonClose
            // 
            this.ultraButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraButtonClose, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonClose.HelpNavigator"))));
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraButtonClose, resources.GetString("ultraButtonClose.HelpString"));
            resources.ApplyResources(this.ultraButtonClose, "ultraButtonClose");
            this.ultraButtonClose.Name = "ultraButtonClose";
            this.helpProviderConfigUI.SetShowHelp(this.ultraButtonClose, ((bool)(resources.GetObject("ultraButtonClose.ShowHelp"))));
            // 
            // ultraButtonAdd
            // 
            this.helpProviderConfigUI.SetHelpNavigator(this.ultraButtonAdd, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonAdd.HelpNavigator"))));
            this.helpProviderConfigUI.SetHelpKeyword(this.ultraButtonAdd, resources.GetString("ultraButtonAdd.HelpString"));
            resources.ApplyResources(this.ultraButtonAdd, "ultraButtonAdd");
            this.ultraButtonAdd.Name = "ultraButtonAdd";
            this.helpProviderConfigUI.SetShowHelp(this.ultraButtonAdd, ((bool)(resources.GetObject("ultraButtonAdd.ShowHelp"))));
            this.ultraButtonAdd.Click += new System.EventHandler(this.ultraButtonAdd_Click);
            // 
            // vialEditorControl
            // 
            this.vialEditorControl.DataSource = null;
            this.vialEditorControl.DisplayMember = "";
            this.helpProviderConfigUI.SetHelpNavigator(this.vialEditorControl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vialEditorControl.HelpNavigator"))));
            this.helpProviderConfigUI.SetHelpKeyword(this.vialEditorControl, resources.GetString("vialEditorControl.HelpString"));
            resources.ApplyResources(this.vialEditorControl, "vialEditorControl");
            this.vialEditorControl.Name = "vialEditorControl";
            this.helpProviderConfigUI.SetShowHelp(this.vialEditorControl, ((bool)(resources.GetObject("vialEditorControl.ShowHelp"))));
            this.vialEditorControl.ValueMember = "";
            // 
            // helpProviderConfigUI
            // 
            resources.ApplyResources(this.helpProviderConfigUI, "helpProviderConfigUI");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ultraButtonClose;
            this.Controls.Add(this.ultraGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "AddMethodVialDialog";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorVialName)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
