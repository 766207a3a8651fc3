/*
 * A user control that shows and edits seal-wash settings for four pump sub-device channels, A to
 * D. The constructor creates one binding source per channel and keeps them in an ordered list. It
 * then binds each channel's mode combo and three numeric editors to that channel's source: their
 * values and input masks come from the nested SealWash object, and their Enabled state comes from
 * SealWashSpecified. SetData must be called afterwards to hand real settings objects to those
 * sources; until then the bindings have no item from the caller to show.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster
{
    public partial class SealWash : CommonBaseControl
    {
        /// <summary>
        /// One binding source per channel; SetData gives each a single PumpSubDeviceSettingType
        /// object as its DataSource, and every control of that channel binds through it.
        /// </summary>
        private readonly BindingSource m_bindingSourcePumpSubDeviceSettingA;
        private readonly BindingSource m_bindingSourcePumpSubDeviceSettingB;
        private readonly BindingSource m_bindingSourcePumpSubDeviceSettingC;
        private readonly BindingSource m_bindingSourcePumpSubDeviceSettingD;

        /// <summary>
        /// The order A, B, C, D matters because SetData pairs list index i with data[i], so
        /// reordering this list changes which channel shows which item.
        /// </summary>
        private readonly List<BindingSource> m_bindingSourcePumpSubDeviceSettings;

        public SealWash()
            : base()
        {
            // Must run before any binding is added, because the designer code is what creates the
            // combo and numeric editor instances referenced below.
            InitializeComponent();

            // Sources are created from the settings type rather than from an instance; the actual
            // objects arrive later through SetData.
            m_bindingSourcePumpSubDeviceSettingA = CreateBindingSource(typeof(PumpSubDeviceSettingType));
            m_bindingSourcePumpSubDeviceSettingB = CreateBindingSource(typeof(PumpSubDeviceSettingType));
            m_bindingSourcePumpSubDeviceSettingC = CreateBindingSource(typeof(PumpSubDeviceSettingType));
            m_bindingSourcePumpSubDeviceSettingD = CreateBindingSource(typeof(PumpSubDeviceSettingType));

            m_bindingSourcePumpSubDeviceSettings = new List<BindingSource>
                    {
                        m_bindingSourcePumpSubDeviceSettingA,
                        m_bindingSourcePumpSubDeviceSettingB,
                        m_bindingSourcePumpSubDeviceSettingC,
                        m_bindingSourcePumpSubDeviceSettingD
                    };

            #region Seal Wash
            //A
            ultraComboEditorSealWashModeA.DataBindings.Add("Enabled", m_bindingSourcePumpSubDeviceSettingA, "SealWashSpecified", true, DataSourceUpdateMode.Never);
            // The Enabled binding just above uses DataSourceUpdateMode.Never, so the combo only
            // reads SealWashSpecified and never writes it back. The item list is set before
            // DisplayMember, ValueMember and the Value binding, so the items exist when the
            // binding looks up SealWash.Option.
            ultraComboEditorSealWashModeA.DataSource = PumpSubDeviceSettingType.GetSealWashModeEnumStringList();
            // Each item shows its DisplayText, while its Value is what gets stored.
            ultraComboEditorSealWashModeA.DisplayMember = "DisplayText";
            ultraComboEditorSealWashModeA.ValueMember = "Value";
            // OnPropertyChanged pushes a new selection into SealWash.Option as soon as it changes,
            // not only when the combo loses focus or validates.
            ultraComboEditorSealWashModeA.DataBindings.Add("Value", m_bindingSourcePumpSubDeviceSettingA, "SealWash.Option", true, DataSourceUpdateMode.OnPropertyChanged);

            //B
            ultraComboEditorSealWashModeB.DataBindings.Add("Enabled", m_bindingSourcePumpSubDeviceSettingB, "SealWashSpecified", true, DataSourceUpdateMode.Never);
            // Channel B repeats channel A's combo setup against its own binding source.
            ultraComboEditorSealWashModeB.DataSource = PumpSubDeviceSettingType.GetSealWashModeEnumStringList();
            ultraComboEditorSealWashModeB.DisplayMember = "DisplayText";
            ultraComboEditorSealWashModeB.ValueMember = "Value";
            ultraComboEditorSealWashModeB.DataBindings.Add("Value", m_bindingSourcePumpSubDeviceSettingB, "SealWash.Option", true, DataSourceUpdateMode.OnPropertyChanged);

            //C
            ultraComboEditorSealWashModeC.DataBindings.Add("Enabled", m_bindingSourcePumpSubDeviceSettingC, "SealWashSpecified", true, DataSourceUpdateMode.Never);
            // Channel C, same setup as A.
            ultraComboEditorSealWashModeC.DataSource = PumpSubDeviceSettingType.GetSealWashModeEnumStringList();
            ultraComboEditorSealWashModeC.DisplayMember = "DisplayText";
            ultraComboEditorSealWashModeC.ValueMember = "Value";
            ultraComboEditorSealWashModeC.DataBindings.Add("Value", m_bindingSourcePumpSubDeviceSettingC, "SealWash.Option", true, DataSourceUpdateMode.OnPropertyChanged);

            //D
            ultraComboEditorSealWashModeD.DataBindings.Add("Enabled", m_bindingSourcePumpSubDeviceSettingD, "SealWashSpecified", true, DataSourceUpdateMode.Never);
            // Channel D, same setup as A.
            ultraComboEditorSealWashModeD.DataSource = PumpSubDeviceSettingType.GetSealWashModeEnumStringList();
            ultraComboEditorSealWashModeD.DisplayMember = "DisplayText";
            ultraComboEditorSealWashModeD.ValueMember = "Value";
            ultraComboEditorSealWashModeD.DataBindings.Add("Value", m_bindingSourcePumpSubDeviceSettingD, "SealWash.Option", true, DataSourceUpdateMode.OnPropertyChanged);

            //Duration
            //A
            ultraNumericEditorSealWashDurationA.DataBindings.Add("Enabled", m_bindingSourcePumpSubDeviceSettingA, "SealWashSpecified", true, DataSourceUpdateMode.Never);
            // All three numeric editors of a channel follow the same SealWashSpecified flag as the
            // combo, read-only, so a channel's four controls are enabled or disabled together.
            ultraNumericEditorSealWashPeriodA.DataBindings.Add("Enabled", m_bindingSourcePumpSubDeviceSettingA, "SealWashSpecified", true, DataSourceUpdateMode.Never);
            ultraNumericEditorSealWashOnForA.DataBindings.Add("Enabled", m_bindingSourcePumpSubDeviceSettingA, "SealWashSpecified", true, DataSourceUpdateMode.Never);

            // The mapping is not one-to-one by name: the Duration editor writes
            // SealWash.SingleWashDuration, the Period editor writes SealWash.Period, and the "on
            // for" editor writes SealWash.PeriodDuration. Each write happens on every value
            // change.
            ultraNumericEditorSealWashDurationA.DataBindings.Add("Value", m_bindingSourcePumpSubDeviceSettingA, "SealWash.SingleWashDuration", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorSealWashPeriodA.DataBindings.Add("Value", m_bindingSourcePumpSubDeviceSettingA, "SealWash.Period", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorSealWashOnForA.DataBindings.Add("Value", m_bindingSourcePumpSubDeviceSettingA, "SealWash.PeriodDuration", true, DataSourceUpdateMode.OnPropertyChanged);

            // MaskInput is read from the settings object with Never, so once a data object is
            // attached its mask replaces the fixed "{double:2.1}" set by the designer, and the
            // editor never writes a mask back.
            ultraNumericEditorSealWashDurationA.DataBindings.Add("MaskInput", m_bindingSourcePumpSubDeviceSettingA, "SealWash.SingleWashDuration_InputMask", true, DataSourceUpdateMode.Never);
            ultraNumericEditorSealWashPeriodA.DataBindings.Add("MaskInput", m_bindingSourcePumpSubDeviceSettingA, "SealWash.Period_InputMask", true, DataSourceUpdateMode.Never);
            ultraNumericEditorSealWashOnForA.DataBindings.Add("MaskInput", m_bindingSourcePumpSubDeviceSettingA, "SealWash.PeriodDuration_InputMask", true, DataSourceUpdateMode.Never);

            //B
            ultraNumericEditorSealWashDurationB.DataBindings.Add("Enabled", m_bindingSourcePumpSubDeviceSettingB, "SealWashSpecified", true, DataSourceUpdateMode.Never);
            ultraNumericEditorSealWashPeriodB.DataBindings.Add("Enabled", m_bindingSourcePumpSubDeviceSettingB, "SealWashSpecified", true, DataSourceUpdateMode.Never);
            ultraNumericEditorSealWashOnForB.DataBindings.Add("Enabled", m_bindingSourcePumpSubDeviceSettingB, "SealWashSpecified", true, DataSourceUpdateMode.Never);

            // Same property mapping as channel A: Duration, Period and "on for" bind to
            // SingleWashDuration, Period and PeriodDuration.
            ultraNumericEditorSealWashDurationB.DataBindings.Add("Value", m_bindingSourcePumpSubDeviceSettingB, "SealWash.SingleWashDuration", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorSealWashPeriodB.DataBindings.Add("Value", m_bindingSourcePumpSubDeviceSettingB, "SealWash.Period", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorSealWashOnForB.DataBindings.Add("Value", m_bindingSourcePumpSubDeviceSettingB, "SealWash.PeriodDuration", true, DataSourceUpdateMode.OnPropertyChanged);

            // Masks for B come from B's own settings object, so channels can differ in allowed
            // digits.
            ultraNumericEditorSealWashDurationB.DataBindings.Add("MaskInput", m_bindingSourcePumpSubDeviceSettingB, "SealWash.SingleWashDuration_InputMask", true, DataSourceUpdateMode.Never);
            ultraNumericEditorSealWashPeriodB.DataBindings.Add("MaskInput", m_bindingSourcePumpSubDeviceSettingB, "SealWash.Period_InputMask", true, DataSourceUpdateMode.Never);
            ultraNumericEditorSealWashOnForB.DataBindings.Add("MaskInput", m_bindingSourcePumpSubDeviceSettingB, "SealWash.PeriodDuration_InputMask", true, DataSourceUpdateMode.Never);


            //C
            ultraNumericEditorSealWashDurationC.DataBindings.Add("Enabled", m_bindingSourcePumpSubDeviceSettingC, "SealWashSpecified", true, DataSourceUpdateMode.Never);
            ultraNumericEditorSealWashPeriodC.DataBindings.Add("Enabled", m_bindingSourcePumpSubDeviceSettingC, "SealWashSpecified", true, DataSourceUpdateMode.Never);
            ultraNumericEditorSealWashOnForC.DataBindings.Add("Enabled", m_bindingSourcePumpSubDeviceSettingC, "SealWashSpecified", true, DataSourceUpdateMode.Never);

            // Value bindings for C, same mapping as channel A.
            ultraNumericEditorSealWashDurationC.DataBindings.Add("Value", m_bindingSourcePumpSubDeviceSettingC, "SealWash.SingleWashDuration", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorSealWashPeriodC.DataBindings.Add("Value", m_bindingSourcePumpSubDeviceSettingC, "SealWash.Period", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorSealWashOnForC.DataBindings.Add("Value", m_bindingSourcePumpSubDeviceSettingC, "SealWash.PeriodDuration", true, DataSourceUpdateMode.OnPropertyChanged);

            // Mask bindings for C, read-only from the object.
            ultraNumericEditorSealWashDurationC.DataBindings.Add("MaskInput", m_bindingSourcePumpSubDeviceSettingC, "SealWash.SingleWashDuration_InputMask", true, DataSourceUpdateMode.Never);
            ultraNumericEditorSealWashPeriodC.DataBindings.Add("MaskInput", m_bindingSourcePumpSubDeviceSettingC, "SealWash.Period_InputMask", true, DataSourceUpdateMode.Never);
            ultraNumericEditorSealWashOnForC.DataBindings.Add("MaskInput", m_bindingSourcePumpSubDeviceSettingC, "SealWash.PeriodDuration_InputMask", true, DataSourceUpdateMode.Never);

            //D
            ultraNumericEditorSealWashDurationD.DataBindings.Add("Enabled", m_bindingSourcePumpSubDeviceSettingD, "SealWashSpecified", true, DataSourceUpdateMode.Never);
            ultraNumericEditorSealWashPeriodD.DataBindings.Add("Enabled", m_bindingSourcePumpSubDeviceSettingD, "SealWashSpecified", true, DataSourceUpdateMode.Never);
            ultraNumericEditorSealWashOnForD.DataBindings.Add("Enabled", m_bindingSourcePumpSubDeviceSettingD, "SealWashSpecified", true, DataSourceUpdateMode.Never);

            // Value bindings for D, same mapping as channel A.
            ultraNumericEditorSealWashDurationD.DataBindings.Add("Value", m_bindingSourcePumpSubDeviceSettingD, "SealWash.SingleWashDuration", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorSealWashPeriodD.DataBindings.Add("Value", m_bindingSourcePumpSubDeviceSettingD, "SealWash.Period", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorSealWashOnForD.DataBindings.Add("Value", m_bindingSourcePumpSubDeviceSettingD, "SealWash.PeriodDuration", true, DataSourceUpdateMode.OnPropertyChanged);

            // Mask bindings for D, read-only from the object.
            ultraNumericEditorSealWashDurationD.DataBindings.Add("MaskInput", m_bindingSourcePumpSubDeviceSettingD, "SealWash.SingleWashDuration_InputMask", true, DataSourceUpdateMode.Never);
            ultraNumericEditorSealWashPeriodD.DataBindings.Add("MaskInput", m_bindingSourcePumpSubDeviceSettingD, "SealWash.Period_InputMask", true, DataSourceUpdateMode.Never);
            ultraNumericEditorSealWashOnForD.DataBindings.Add("MaskInput", m_bindingSourcePumpSubDeviceSettingD, "SealWash.PeriodDuration_InputMask", true, DataSourceUpdateMode.Never);

            #endregion
        }

        /// <summary>
        /// Attaches caller-owned settings objects to the channel sources by position. The bindings
        /// edit those objects directly, so later changes in the UI appear in the caller's list
        /// items.
        /// </summary>
        public void SetData(System.ComponentModel.BindingList<PumpSubDeviceSettingType> data)
        {
            // data is indexed against the four-entry source list, so it must hold at most four
            // items; a fifth item would index past the list and throw ArgumentOutOfRangeException.
            // A null list throws on Count, and an empty list changes nothing.
            for (int i = 0; i < data.Count; i++)
            {
                // Items without a seal-wash setting are skipped, so that channel keeps whatever
                // object it had before, or none. Example: flags A=true, B=false, C=true give new
                // objects to sources A and C, while B stays as it was.
                if (data[i].SealWashSpecified)
                {
                    // Replacing a BindingSource's DataSource makes all controls bound to it
                    // re-read their values, masks and Enabled state from the new object.
                    m_bindingSourcePumpSubDeviceSettings[i].DataSource = data[i];
                }
            }
        }
    }
}
