/*
 * Edits the emulation settings of an EmulationModeTypeBase object. A check box and a combo box are
 * bound through one binding source to its Enabled and Model properties, and below them a parameter
 * editor for the chosen model is shown. SetData attaches the object and subscribes to its
 * PropertyChanged, so a change to Model or Enabled re-runs UpdateModelEditor, whether it comes
 * from these controls or elsewhere. UpdateModelEditor picks the visible editor and enables the
 * resulting-method button. Derived classes supply what that button does by overriding
 * OnShowResultingMethod.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    /// <summary>
    /// Emulation (ISET) settings of a method: emulation on/off, the emulated model and its
    /// parameters (the V1 model or the generic model editor), and a button that shows the
    /// method the emulation results in.
    /// </summary>
    public class EmulationModelsBase : CommonBaseControl
    {
        private readonly BindingSource m_bindingSourceEmulationMode;
        private readonly UltraCheckEditor ultraCheckEditorEnabled;
        private readonly UltraComboEditor ultraComboEditorModel;
        private readonly UltraButton ultraButtonShowResultingMethod;
        private readonly EmulationV1Model emulationV1Model;
        private readonly GenericEmulationModel genericEmulationModel;
        private EmulationModeTypeBase m_data;

        public EmulationModelsBase()
        {
            ultraCheckEditorEnabled = new UltraCheckEditor { Name = "ultraCheckEditorEnabled", Text = "Emulation", Location = new Point(8, 8), Size = new Size(120, 20) };
            ultraComboEditorModel = new UltraComboEditor { Name = "ultraComboEditorModel", Location = new Point(136, 6), Size = new Size(180, 22) };
            ultraButtonShowResultingMethod = new UltraButton { Name = "ultraButtonShowResultingMethod", Text = "Resulting Method...", Location = new Point(324, 6), Size = new Size(150, 24) };
            // Both parameter editors sit at the same location and start hidden; UpdateModelEditor
            // decides which one is visible.
            emulationV1Model = new EmulationV1Model { Name = "emulationV1Model", Location = new Point(0, 34), Visible = false };
            genericEmulationModel = new GenericEmulationModel { Name = "genericEmulationModel", Location = new Point(0, 34), Visible = false };
            Controls.Add(ultraCheckEditorEnabled);
            Controls.Add(ultraComboEditorModel);
            Controls.Add(ultraButtonShowResultingMethod);
            Controls.Add(emulationV1Model);
            Controls.Add(genericEmulationModel);
            // The click is routed to the virtual OnShowResultingMethod, which does nothing in this
            // class.
            ultraButtonShowResultingMethod.Click += delegate { OnShowResultingMethod(); };

            m_bindingSourceEmulationMode = CreateBindingSource(typeof(EmulationModeTypeBase));
            // Each list entry exposes DisplayText for the shown text and Value for the stored
            // model, matching the two member names set next.
            ultraComboEditorModel.DataSource = EmulationModeTypeBase.GetEmulationModelEnumStringList();
            ultraComboEditorModel.DisplayMember = "DisplayText";
            ultraComboEditorModel.ValueMember = "Value";
            // OnPropertyChanged writes the check state into Enabled as soon as it toggles, so
            // Data_PropertyChanged can swap the editors without waiting for focus to leave.
            ultraCheckEditorEnabled.DataBindings.Add("Checked", m_bindingSourceEmulationMode, "Enabled", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraComboEditorModel.DataBindings.Add("Value", m_bindingSourceEmulationMode, "Model", true, DataSourceUpdateMode.OnPropertyChanged);
            // Never makes this a one-way binding, so turning emulation off greys out the model
            // choice.
            ultraComboEditorModel.DataBindings.Add("Enabled", m_bindingSourceEmulationMode, "Enabled", true, DataSourceUpdateMode.Never);
        }

        /// <summary>
        /// The emulation settings shown.
        /// </summary>
        protected EmulationModeTypeBase Data
        {
            get { return m_data; }
        }

        public void SetData(EmulationModeTypeBase data)
        {
            // Unsubscribing from the previous object stops it from driving this control's editors
            // after it is replaced.
            if (m_data != null)
            {
                m_data.PropertyChanged -= Data_PropertyChanged;
            }
            // data must not be null, because the subscription below and UpdateModelEditor both
            // dereference it.
            m_data = data;
            m_bindingSourceEmulationMode.DataSource = data;
            m_data.PropertyChanged += Data_PropertyChanged;
            UpdateModelEditor();
        }

        private void Data_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only these two properties change which editor is shown; every other property change
            // is ignored here.
            if (e.PropertyName == "Model" || e.PropertyName == "Enabled")
            {
                UpdateModelEditor();
            }
        }

        /// <summary>
        /// Shows the parameter editor of the selected model.
        /// </summary>
        private void UpdateModelEditor()
        {
            // An editor is shown only when emulation is on, its model is selected and its
            // parameter object is specified. For example, Enabled with EmulationV10 but
            // ISETV1ParameterSpecified false shows no editor at all.
            bool isV1 = m_data.Enabled && m_data.Model == EmulationModeTypeBase.EmulationV10 && m_data.ISETV1ParameterSpecified;
            bool isGeneric = m_data.Enabled && m_data.Model == EmulationModeTypeBase.Emulation2V10 && m_data.GenericEmulationParameterSpecified;
            if (isV1)
            {
                // The editor receives its data before it is made visible below.
                emulationV1Model.SetData(m_data.ISETV1Parameter);
            }
            if (isGeneric)
            {
                genericEmulationModel.SetData(m_data.GenericEmulationParameter);
            }
            emulationV1Model.Visible = isV1;
            genericEmulationModel.Visible = isGeneric;
            // The button follows Enabled alone, even when no parameter editor is visible.
            ultraButtonShowResultingMethod.Enabled = m_data.Enabled;
        }

        /// <summary>
        /// Called when the user asks for the method the emulation results in.
        /// </summary>
        protected virtual void OnShowResultingMethod()
        {
        }
    }
}
