/*
 * Builds the seal wash group box, which holds a mode option set and three numeric editors, each
 * with a label to its left. All four controls bind to one BindingSource typed for SealWashType, so
 * SetData only swaps the item and every control follows it. Edits write back to the item as they
 * change. The mode items come from PumpMethod's list, shown by DisplayText and stored by Value.
 * The Duration, Period and OnFor properties read the editors directly rather than the bound item.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
    /// <summary>
    /// Seal wash settings of the control dialog: the mode (off, single wash, periodic wash in
    /// that item order), the single wash duration and the period with its on-time.
    /// </summary>
    public class SealWash : CommonBaseControl
    {
        /// <summary>
        /// This source is created typed but empty, so the bindings in the constructor resolve their
        /// property names before SetData supplies an item.
        /// </summary>
        private readonly BindingSource m_bindingSourceSealWash;
        private readonly UltraGroupBox ultraGroupBoxSealWash;
        private readonly UltraOptionSet ultraOptionSetSealWashMode;
        private readonly TallalorNumericEditor ultraNumericEditorDuration;
        private readonly TallalorNumericEditor ultraNumericEditorPeriod;
        private readonly TallalorNumericEditor ultraNumericEditorOnFor;

        public SealWash()
        {
            // The group box must exist before CreateEditor runs, because CreateEditor adds its
            // label and editor to this box.
            ultraGroupBoxSealWash = new UltraGroupBox { Name = "ultraGroupBoxSealWash", Text = "Seal Wash", Dock = DockStyle.Fill };
            ultraOptionSetSealWashMode = new UltraOptionSet { Name = "ultraOptionSetSealWashMode", Location = new Point(8, 20), Size = new Size(150, 76) };
            // The editors are stacked 26 pixels apart, at tops 20, 46 and 72, to the right of the
            // option set.
            ultraNumericEditorDuration = CreateEditor("ultraNumericEditorDuration", "Duration", 20);
            ultraNumericEditorPeriod = CreateEditor("ultraNumericEditorPeriod", "Period", 46);
            ultraNumericEditorOnFor = CreateEditor("ultraNumericEditorOnFor", "On for", 72);
            ultraGroupBoxSealWash.Controls.Add(ultraOptionSetSealWashMode);
            Controls.Add(ultraGroupBoxSealWash);
            Name = "SealWash";
            Size = new Size(400, 105);

            m_bindingSourceSealWash = CreateBindingSource(typeof(SealWashType));
            // The option set takes its items from this data source rather than from Items.Add, so
            // the mode order is the order of that list.
            ultraOptionSetSealWashMode.DataSource = PumpMethod.GetSealWashModeEnumStringList();
            ultraOptionSetSealWashMode.DisplayMember = "DisplayText";
            ultraOptionSetSealWashMode.ValueMember = "Value";
            // Binding Value to Option means choosing an item stores its Value member in the
            // SealWashType. Loading an item selects the entry whose Value equals its Option.
            ultraOptionSetSealWashMode.DataBindings.Add("Value", m_bindingSourceSealWash, "Option", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorDuration.DataBindings.Add("Value", m_bindingSourceSealWash, "SingleWashDuration", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorPeriod.DataBindings.Add("Value", m_bindingSourceSealWash, "Period", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorOnFor.DataBindings.Add("Value", m_bindingSourceSealWash, "PeriodDuration", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Adds one labelled double editor at the given top. The label sits 3 pixels lower so its
        /// text lines up with the editor's text. Both controls go into the group box, which must
        /// already exist.
        /// </summary>
        private TallalorNumericEditor CreateEditor(string name, string text, int top)
        {
            var label = new UltraLabel { Text = text, Location = new Point(170, top + 3), Size = new Size(80, 20) };
            var editor = new TallalorNumericEditor { Name = name, NumericType = NumericType.Double, Location = new Point(260, top), Size = new Size(120, 22) };
            ultraGroupBoxSealWash.Controls.Add(label);
            ultraGroupBoxSealWash.Controls.Add(editor);
            return editor;
        }

        /// <summary>
        /// Replacing the data source moves all four bindings to the new item at once.
        /// </summary>
        public void SetData(SealWashType data)
        {
            m_bindingSourceSealWash.DataSource = data;
        }

        public UltraOptionSet UltraOptionSetSealWashMode
        {
            get { return ultraOptionSetSealWashMode; }
        }

        public TallalorNumericEditor UltraNumericEditorDuration
        {
            get { return ultraNumericEditorDuration; }
        }

        public TallalorNumericEditor UltraNumericEditorPeriod
        {
            get { return ultraNumericEditorPeriod; }
        }

        public TallalorNumericEditor UltraNumericEditorOnFor
        {
            get { return ultraNumericEditorOnFor; }
        }

        public double Duration
        {
            get { return System.Convert.ToDouble(ultraNumericEditorDuration.Value); }
        }

        public double Period
        {
            get { return System.Convert.ToDouble(ultraNumericEditorPeriod.Value); }
        }

        public double OnFor
        {
            get { return System.Convert.ToDouble(ultraNumericEditorOnFor.Value); }
        }
    }
}
