/*
 * Shows an AuxiliaryType object's draw speed, eject speed, draw position offset and wait time
 * after drawing in numeric editors, and its draw position detection flag in a check box, all
 * through one BindingSource. The constructor lays out the controls and declares every binding
 * against the type, and SetData then supplies the object; edits are written back as each value
 * changes.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.Sampler.ModuleAccess;

namespace Agilent.LCDrivers.RapidControl.Sampler.UIControls
{
	public partial class SamplerAuxiliaryDL : CommonBaseControl
	{
        private BindingSource m_bindingSourceAuxiliary;
        
		public SamplerAuxiliaryDL()
		{
			InitializeComponent();

            m_bindingSourceAuxiliary = base.CreateBindingSource();
            // Binding to the type first lets the property names resolve while no instance has been
            // set.
            m_bindingSourceAuxiliary.DataSource = typeof(AuxiliaryType);

            this.ultraNumericEditorDrawSpeed.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceAuxiliary, "DrawSpeed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // Update mode Never keeps the mask one way, from the object into the editor,
            // overriding the designer mask.
            this.ultraNumericEditorDrawSpeed.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", m_bindingSourceAuxiliary, "DrawSpeed_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            this.ultraNumericEditorEjectSpeed.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceAuxiliary, "EjectSpeed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraNumericEditorEjectSpeed.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", m_bindingSourceAuxiliary, "EjectSpeed_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            this.ultraNumericEditorDrawPos.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceAuxiliary, "DrawPositionOffset", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            // Only the two speed editors get mask bindings, so this editor and the draw position
            // editor keep their designer masks.
            this.ultraNumericEditorEquilTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceAuxiliary, "WaitTimeAfterDrawing", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            // The check box binds CheckState, with formatting on so the binding converts the
            // source value.
            this.ultraCheckEditorBottomSensing.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", m_bindingSourceAuxiliary, "DrawPositionDetectionEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        }

        public void SetData(AuxiliaryType data)
        {
            // Replacing the DataSource rebinds every control to the new object in one step.
            m_bindingSourceAuxiliary.DataSource = data;
        }
		

	}
}
