/*
 * A user control that edits an AutomaticTurnOnType through one binding source: a check box edits
 * TurnOn and a calendar combo edits DateTime. The combo's Enabled state follows TurnOn one way.
 * The constructor creates the bindings against the type, and SetData later supplies the object
 * they read and write.
 */
using System;
using System.Globalization;
using Agilent.LCDrivers.LCBaseBO;
using System.Windows.Forms;
#pragma warning disable 1591

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    public partial class AutomaticTurnOn : CommonBaseControl, IValidationResultClient
    {
        public AutomaticTurnOn()
        {
            InitializeComponent();
            // Overrides the designer's fixed format with the current culture's long date and long
            // time patterns, joined by three spaces, so the display follows the user's locale.
            ultraCalendarCombo.Format = CultureInfo.CurrentCulture.DateTimeFormat.LongDatePattern + "   " + CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;

            m_bindingSourceAutomaticTurnOn = CreateBindingSource();
            // Binding to the type first lets the bindings below be created before any instance
            // exists; SetData replaces it with a real object.
            m_bindingSourceAutomaticTurnOn.DataSource = typeof(AutomaticTurnOnType);
            ultraCheckEditorTurnOn.DataBindings.Add(new Binding("Checked", m_bindingSourceAutomaticTurnOn, "TurnOn", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraCalendarCombo.DataBindings.Add(new Binding("Value", m_bindingSourceAutomaticTurnOn, "DateTime", true, DataSourceUpdateMode.OnPropertyChanged));
            // Update mode Never makes this one-way: the combo is enabled only while TurnOn is
            // true, and its Enabled state is never written back to TurnOn.
            Binding b = new Binding("Enabled", m_bindingSourceAutomaticTurnOn, "TurnOn", true, DataSourceUpdateMode.Never);
            ultraCalendarCombo.DataBindings.Add(b);
            b.Format += new ConvertEventHandler(b_Format);
        }

        private void b_Format(object sender, ConvertEventArgs e)
        {
        }

        public void SetData(AutomaticTurnOnType data)
        {
            m_bindingSourceAutomaticTurnOn.DataSource = data;
        }
    }
}
#pragma warning restore 1591
