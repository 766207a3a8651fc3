/*
 * Binds an attenuation drop-down and a zero-offset numeric editor to an AnalogOutputType object
 * through one binding source. The constructor sets up the bindings before any object exists, and
 * SetData later supplies the unit text, the attenuation choices in m_attenuationValues and the
 * object itself.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>
    /// Agilent.LCDrivers.RapidControl.UIControls.AnalogOutput is a
    /// <see cref = "CommonBaseControl"/> derived class which implements
    /// the UI control for the <b>AnalogOutput</b>
    /// parameter.
    /// </summary>
    public partial class AnalogOutput : CommonBaseControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the AnalogOutput class.
        /// </summary>
        public AnalogOutput()
        {
            InitializeComponent();

            // The source is created for the AnalogOutputType type so that the AnalogAtt and
            // AnalogZero bindings below can be added before any object is supplied.
            m_bindingSourceAnalogOutput =
                CreateBindingSource(typeof(AnalogOutputType));

            ultraComboAttenuation.DataSource = m_attenuationValues;
            ultraComboAttenuation.DisplayMember = "DisplayText";
            ultraComboAttenuation.ValueMember = "Value";
            ultraComboAttenuation.DataBindings.Add("Value",
                m_bindingSourceAnalogOutput, "AnalogAtt", true,
                DataSourceUpdateMode.OnPropertyChanged);
            // The drop-down shows only its first column, stretched to the combo's width, with the
            // second column and the headers hidden.
            ultraComboAttenuation.DisplayLayout.Bands[0].Columns[0].Width =
                ultraComboAttenuation.Width;
            ultraComboAttenuation.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            ultraComboAttenuation.DisplayLayout.Bands[0].ColHeadersVisible = false;

            ultraNumericEditorZeroOffset.DataBindings.Add("Value",
                m_bindingSourceAnalogOutput, "AnalogZero", true,
                DataSourceUpdateMode.OnPropertyChanged);

            // Default unit text, replaced by data.AnalogAtt_Unit in SetData.
            ultraLabelAttenuationUnit.Text = "mAU";
        }

        #endregion

        #region public function

        /// <summary>
        /// Set enumeration description data source.
        /// </summary>
        public void SetData(AnalogOutputType data,
            IEnumerable<EnumerationValue> valueStringList)
        {
            // Points the source back at the type so the previous object is not bound while the
            // combo's choices are rebuilt.
            m_bindingSourceAnalogOutput.DataSource =
                typeof(AnalogOutputType);

            ultraLabelAttenuationUnit.Text = data.AnalogAtt_Unit;

            m_attenuationValues.Clear();
            foreach (EnumerationValue value in valueStringList)
            {
                m_attenuationValues.Add(value);
            }

            // Assigned last so the combo already holds the new choices when AnalogAtt is read.
            m_bindingSourceAnalogOutput.DataSource = data;
        }

        #endregion
    }
}
