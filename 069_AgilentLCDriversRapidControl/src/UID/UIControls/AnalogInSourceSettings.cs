/*
 * Lets the user edit the unit of the analog-in signal on the configuration object. The constructor
 * makes a binding source for AnalogInSourceType and binds a text editor to its AnalogInSignalUnit
 * property. SetData then points that source at the AnalogInSource of the given configuration, so
 * the editor reads and writes the real object.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.UID.BusinessObjects;
using System.ComponentModel;
using System.Drawing;
using System.CodeDom.Compiler;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinGrid;
using System.Resources;

namespace Agilent.LCDrivers.RapidControl.UID.UIControls
{
    /// <summary>
    /// Class used for managing the UI controls that is displayed on tab Analog In.
    /// </summary>
    public class AnalogInSourceSettings : CommonBaseControl
    {

        /// <summary>
        /// Source whose current object is the analog-in source of the configuration passed to
        /// SetData.
        /// </summary>
        private BindingSource m_bindingSource;
        public AnalogInSourceSettings()
        {
            InitializeComponent();

            m_bindingSource = CreateBindingSource(typeof(AnalogInSourceType));            

            // OnPropertyChanged pushes each keystroke into AnalogInSignalUnit, unlike the
            // read-only unit labels of the port settings control.
            ultraTextEditorUnit.DataBindings.Add("Text", m_bindingSource, "AnalogInSignalUnit", true, DataSourceUpdateMode.OnPropertyChanged);

        }

        /// <summary>
        /// Method to get the configuration object from UID where this is used.
        /// </summary>
        /// <param name="data">UID configuration object.</param>
        public void SetData(IUIDConfiguration data)
        {
            // data must not be null, since reading AnalogInSource from a null reference throws a
            // NullReferenceException.
            m_bindingSource.DataSource = data.AnalogInSource;
        }
      
        /// <summary>
        /// variable for Dispose()
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
			// components is never assigned in this class, so only base.Dispose does any work here.
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
        #region Windows Form Designer generated code

    

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalogInSourceSettings));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();

            ultraGroupBoxAnalogInSourceSettings = new Infragistics.Win.Misc.UltraGroupBox();
            ultraTextEditorUnit = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabelUnitSetting = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogInSourceSettings)).BeginInit();
            this.ultraGroupBoxAnalogInSourceSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
          
            this.ultraGroupBoxAnalogInSourceSettings.Controls.Add(this.ultraTextEditorUnit);
            this.ultraGroupBoxAnalogInSourceSettings.Controls.Add(this.ultraLabelUnitSetting);
            resources.ApplyResources(this.ultraGroupBoxAnalogInSourceSettings, "ultraGroupBoxAnalogInSourceSettings");
            this.ultraGroupBoxAnalogInSourceSettings.Name = "ultraGroupBoxAnalogInSourceSettings";
           
            // 
            // ultraTextEditorUnit
            // 
            resources.ApplyResources(this.ultraTextEditorUnit, "ultraTextEditorUnit");
            this.ultraTextEditorUnit.Name = "ultraTextEditorUnit";
            // 
            // ultraLabelUnitSetting
            // 
            resources.ApplyResources(this.ultraLabelUnitSetting, "ultraLabelUnitSetting");
         
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelUnitSetting.Appearance = appearance1;
            this.ultraLabelUnitSetting.Name = "ultraLabelUnitSetting";
            // 
            // AnalogInSourceSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraGroupBoxAnalogInSourceSettings);
            this.Name = "AnalogInSourceSettings";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogInSourceSettings)).EndInit();
            this.ultraGroupBoxAnalogInSourceSettings.ResumeLayout(false);
            this.ultraGroupBoxAnalogInSourceSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }



        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAnalogInSourceSettings;
        private Infragistics.Win.Misc.UltraLabel ultraLabelUnitSetting;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorUnit;

    }
}
