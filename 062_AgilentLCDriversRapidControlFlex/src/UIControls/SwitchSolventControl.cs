/*
 * Lets the user pick which of two solvent channels a valve is set to and edit a user name for each
 * channel, all bound to a FlexCubeSSValveType. The constructor creates one binding source, binds
 * the option set to Position and the two text editors to Channel1UserName and Channel2UserName,
 * then hooks the option set's ValueChanged. SetData supplies the valve object afterwards. A
 * selection change is passed on as OnOptionSetChanged with the checked index. Dispose removes the
 * handler and every data binding before it releases the components.
 */
namespace Agilent.LCDrivers.RapidControl.FlexCube.UIControls
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Agilent.LCDrivers.FlexCube.BusinessObjects;
	using Agilent.LCDrivers.RapidControl.FlexCube.Resources;
	using Agilent.LCDrivers.RapidControl.UIControls;
    
    /// <summary>
	/// Summary description for SwitchSolventControl.
	/// </summary>
	public class SwitchSolventControl : CommonBaseControl
	{
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetSolventChannel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorSolventName1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorSolventName2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelChannel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// Readonly because all three bindings depend on this one source, so SetData changes its
        /// DataSource instead of replacing it.
        /// </summary>
        private readonly BindingSource m_bindingSourceValve;
		/// <summary>
		/// Event delegate for OptionSetChanged
		/// </summary>
		/// <param name="index"></param>
        /// <param name="sender">object</param>
		public delegate void OptionSetChangedHandler(object sender, int index);
		/// <summary>
		/// OptionSetChangedHandler.
		/// </summary>
		public event OptionSetChangedHandler OnOptionSetChanged;

		/// <summary>
		/// Constructor
		/// </summary>
		public SwitchSolventControl()
		{	
			InitializeComponent();
            m_bindingSourceValve = base.CreateBindingSource(typeof(FlexCubeSSValveType));

            ultraOptionSetSolventChannel.DataSource = FlexCubeMethod.GetSolventChanelStringList(false);
            ultraOptionSetSolventChannel.DisplayMember = "DisplayText";
            ultraOptionSetSolventChannel.ValueMember = "Value";
            // With OnPropertyChanged, Position is written to the valve as soon as the option set's
            // Value changes.
            ultraOptionSetSolventChannel.DataBindings.Add("Value", m_bindingSourceValve, "Position", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            ultraTextEditorSolventName1.DataBindings.Add("Value", m_bindingSourceValve, "Channel1UserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            ultraTextEditorSolventName2.DataBindings.Add("Value", m_bindingSourceValve, "Channel2UserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            // Hooked only after the data source and bindings are in place.
            ultraOptionSetSolventChannel.ValueChanged += ultraOptionSetSolventChannel_ValueChanged;
        }

        private void ultraOptionSetSolventChannel_ValueChanged(object sender, EventArgs e)
        {
            // With no subscribers the change is simply dropped.
            if (OnOptionSetChanged != null)
            {
                // Sends the zero-based CheckedIndex, for example 1 when the second channel is
                // chosen. The cast holds because only ultraOptionSetSolventChannel is wired to
                // this handler.
                OnOptionSetChanged(sender, ((Infragistics.Win.UltraWinEditors.UltraOptionSet)sender).CheckedIndex);
            }
        }

        /// <summary>
		/// Set the Data
		/// </summary>
		/// <param name="valve"></param>
        public void SetData(FlexCubeSSValveType valve)
        {
            m_bindingSourceValve.DataSource = valve;
        }

        /// <summary>
        /// Recurses into children before clearing the control's own bindings, so bindings on nested
        /// controls, such as the editors inside panel1, are removed too.
        /// </summary>
        private static void ClearDataBindings(Control control)
        {
            foreach (Control child in control.Controls)
            {
                ClearDataBindings(child);
            }
            control.DataBindings.Clear();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Undoes the subscription made in the constructor.
                ultraOptionSetSolventChannel.ValueChanged -= ultraOptionSetSolventChannel_ValueChanged;
                // Strips every binding to m_bindingSourceValve from this control and its
                // descendants, so they no longer refer to the valve object.
                ClearDataBindings(this);

                if (components != null)
                {
                    // components owns errorProvider1, which InitializeComponent created with this
                    // container.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SwitchSolventControl));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraOptionSetSolventChannel = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraTextEditorSolventName1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditorSolventName2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelChannel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetSolventChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSolventName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSolventName2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraOptionSetSolventChannel
            // 
            this.ultraOptionSetSolventChannel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraOptionSetSolventChannel.CheckedIndex = 0;
            valueListItem1.DataValue = "Default Item";
            valueListItem1.DisplayText = DriverResources.String_PositionClusterSelected;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem2.DisplayText = DriverResources.String_PositionClusterSelected;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultraOptionSetSolventChannel.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetSolventChannel.ItemSpacingVertical = 15;
            resources.ApplyResources(this.ultraOptionSetSolventChannel, "ultraOptionSetSolventChannel");
            this.ultraOptionSetSolventChannel.MaximumSize = new System.Drawing.Size(15, 60);
            this.ultraOptionSetSolventChannel.MinimumSize = new System.Drawing.Size(15, 60);
            this.ultraOptionSetSolventChannel.Name = "ultraOptionSetSolventChannel";
            this.ultraOptionSetSolventChannel.TextIndentation = 10;
            // 
            // ultraTextEditorSolventName1
            // 
            resources.ApplyResources(this.ultraTextEditorSolventName1, "ultraTextEditorSolventName1");
            this.ultraTextEditorSolventName1.MaximumSize = new System.Drawing.Size(180, 21);
            this.ultraTextEditorSolventName1.MinimumSize = new System.Drawing.Size(180, 21);
            this.ultraTextEditorSolventName1.Name = "ultraTextEditorSolventName1";
            // 
            // ultraTextEditorSolventName2
            // 
            resources.ApplyResources(this.ultraTextEditorSolventName2, "ultraTextEditorSolventName2");
            this.ultraTextEditorSolventName2.MaximumSize = new System.Drawing.Size(180, 21);
            this.ultraTextEditorSolventName2.MinimumSize = new System.Drawing.Size(180, 21);
            this.ultraTextEditorSolventName2.Name = "ultraTextEditorSolventName2";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabel1.Appearance = appearance3;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // ultraLabelChannel1
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabelChannel1.Appearance = appearance4;
            resources.ApplyResources(this.ultraLabelChannel1, "ultraLabelChannel1");
            this.ultraLabelChannel1.Name = "ultraLabelChannel1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraTextEditorSolventName2);
            this.panel1.Controls.Add(this.ultraTextEditorSolventName1);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.ultraLabelChannel1);
            this.panel1.Controls.Add(this.ultraOptionSetSolventChannel);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // SwitchSolventControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.MinimumSize = new System.Drawing.Size(300, 65);
            this.Name = "SwitchSolventControl";
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetSolventChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSolventName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSolventName2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
