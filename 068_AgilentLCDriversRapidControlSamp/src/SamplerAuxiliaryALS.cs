/*
 * Shows the draw speed, eject speed and draw position offset of an AuxiliaryType object in three
 * numeric editors, all bound through one BindingSource. The constructor lays out the controls,
 * creates the source and declares the bindings, and SetData later supplies the object the editors
 * read and write.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
    public partial class SamplerAuxiliaryALS : CommonBaseControl
    {
        private BindingSource m_bindingSourceAuxiliary;

        //Constructor
        public SamplerAuxiliaryALS()
        {
			this.InitializeComponent();

            m_bindingSourceAuxiliary = base.CreateBindingSource();
            // Assigning the type instead of an instance gives the bindings a schema, so their
            // property names resolve before SetData is called.
            m_bindingSourceAuxiliary.DataSource = typeof(AuxiliaryType);

            this.ultraNumericEditorDrawSpeed.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceAuxiliary, "DrawSpeed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // Update mode Never makes the mask flow one way: the object's mask replaces the
            // designer mask but is never written back.
            this.ultraNumericEditorDrawSpeed.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", m_bindingSourceAuxiliary, "DrawSpeed_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            this.ultraNumericEditorEjectSpeed.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceAuxiliary, "EjectSpeed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraNumericEditorEjectSpeed.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", m_bindingSourceAuxiliary, "EjectSpeed_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            // Only value is bound here, so this editor keeps its designer mask.
            this.ultraNumericEditorDrawPos.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceAuxiliary, "DrawPositionOffset", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        }

        public void SetData(AuxiliaryType data)
        {
            m_bindingSourceAuxiliary.DataSource = data;
        }
    }
}
