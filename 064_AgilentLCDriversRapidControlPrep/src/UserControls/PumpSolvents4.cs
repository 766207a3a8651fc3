/*
 * Builds a four-row solvent editor for channels A to D inside one group box. Each row has a letter
 * label, a solvent name box, a percentage editor and a percent sign. Each row binds to its own
 * BindingSource, created empty in the constructor. SetData therefore only swaps each source's
 * item, and the bindings already in place follow the new items. Only channels B to D accept typed
 * percentages.
 */
namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster.UserControls
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Agilent.LCDrivers.RapidControl.UIControls;
    using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
    using Agilent.LCDrivers.RapidControl.PrepPumpCluster.Resources;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;

    /// <summary>
    /// Control to set up four solvents and specify their concentration, a row per channel as in
    /// the two and three solvent controls; channel A's percentage is the rest and read only.
    /// </summary>
    public class PumpSolvents4 : CommonBaseControl
    {
        /// <summary>
        /// There is one binding source per row, indexed like the channel: 0 is A and 3 is D. The
        /// array length sets both the number of rows built and the number of items SetData reads.
        /// </summary>
        private readonly BindingSource[] m_bindingSourceSolvents = new BindingSource[4];

        public PumpSolvents4()
        {
            var solventsGroupBox = new UltraGroupBox { Name = "SolventsGroupBox", Text = DriverResources.String_SolventName, Dock = DockStyle.Fill };
            for (int i = 0; i < m_bindingSourceSolvents.Length; i++)
            {
                // Adding i to 'A' gives the channel letter, so i = 2 gives "C". Each row sits 28
                // pixels below the one before, starting at y = 24, so row D lands at y = 108.
                string channel = ((char)('A' + i)).ToString();
                var label = new UltraLabel { Name = "ultraLabel" + channel, Text = channel, Location = new Point(8, 24 + i * 28), Size = new Size(20, 21) };
                var name = new UltraTextEditor { Name = "ultraComboEditorChannel" + channel, Location = new Point(32, 24 + i * 28), Size = new Size(220, 21) };
                var percentage = new TallalorNumericEditor
                {
                    Name = "UltraNumericEditorSolvent" + channel, Location = new Point(260, 24 + i * 28), Size = new Size(80, 21),
                    NumericType = NumericType.Double, MaskInput = "{double:3.1}", PromptChar = ' ', ReadOnly = i == 0
                };
                var percent = new UltraLabel { Name = "ultraLabelPercent" + channel, Text = DriverResources.String_PercentUnit, Location = new Point(344, 24 + i * 28), Size = new Size(20, 21) };

                // The source is created typed but empty, so the bindings below can resolve their
                // property names before any item is set.
                m_bindingSourceSolvents[i] = CreateBindingSource(typeof(SolventElementType));
                percentage.DataBindings.Add(new Binding("Value", m_bindingSourceSolvents[i], "Percentage", true, DataSourceUpdateMode.OnPropertyChanged));
                // The mask comes from each item's Percentage_InputMask. It is only read from the
                // data and never written back, while a typed value writes back at once.
                percentage.DataBindings.Add(new Binding("MaskInput", m_bindingSourceSolvents[i], "Percentage_InputMask", true, DataSourceUpdateMode.Never));
                name.DataBindings.Add(new Binding("Value", m_bindingSourceSolvents[i], "SolventName", true, DataSourceUpdateMode.OnPropertyChanged));
                solventsGroupBox.Controls.AddRange(new Control[] { label, name, percentage, percent });
            }
            Controls.Add(solventsGroupBox);
            Name = "PumpSolvents4";
            Size = new Size(400, 140);
        }

        /// <summary>
        /// Set the solvent data for the four channels; the list order maps to channels A to D.
        /// </summary>
        public void SetData(BindingList<SolventElementType> data)
        {
            for (int i = 0; i < m_bindingSourceSolvents.Length; i++)
            {
                // The list must hold at least four items, or the indexer throws
                // ArgumentOutOfRangeException. Items past the fourth are ignored, and a null list
                // throws before any row is bound.
                m_bindingSourceSolvents[i].DataSource = data[i];
            }
        }
    }
}
