/*
 * Edits a timetable entry that sets a column temperature. It binds an option set (control mode)
 * and a numeric editor (temperature) to the entry's TemperatureControl child object. The
 * constructor builds the controls and picks the help page: the right-temperature page when the
 * entry is a ChangeRightTemperature, otherwise the left one. It then creates the binding sources
 * and binds each control.
 */
using System.Windows.Forms;

using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.ColumnComp
{
    /// <summary>
    /// The UI widget for the ColumnComp Temperature control timetable entry
    /// </summary>
    public partial class TTTemperatureControl : ColumnCompTTBase
    {
        /// <summary>
        /// Initializes a new instance of the TTTemperatureControl class
        /// </summary>
        /// <param name="entry">the timetable entry business object</param>
        /// <param name="TimeTableUltraGrid">the timetable ultraGrid</param>
        public TTTemperatureControl(TimeTableEntryBaseType entry,
                                      Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            // Setup UI rendering components
            InitializeComponent();

            // Setup HelpFile link
            if (entry is ChangeRightTemperature)
                InitializeHelp("LC_ColumnComp_Method_TTChangeRightTemperature.htm");
            else
                InitializeHelp("LC_ColumnComp_Method_TTChangeLeftTemperature.htm");


            BindingSource businessObjectBindingSource = CreateBindingSource(entry);
            // Nested source over the entry's TemperatureControl property, so all bindings below
            // read and write that child object rather than the entry itself.
            BindingSource columnBindingSource = CreateBindingSource(businessObjectBindingSource, "TemperatureControl");

            // OnPropertyChanged pushes the chosen mode into the business object as soon as the
            // selection changes, not on focus loss.
            ultraOptionSet1.DataBindings.Add("Value",
                                             columnBindingSource,
                                             "TemperatureControlMode",
                                             true, DataSourceUpdateMode.OnPropertyChanged);
            
            ultraNumericEditorTemperature.DataBindings.Add("Value",
                                                           columnBindingSource,
                                                           "Temperature",
                                                            true, DataSourceUpdateMode.OnPropertyChanged);


            // One-way binding with Never: the editor is enabled only while TemperatureSpecified is
            // true, and changing Enabled never writes back.
            ultraNumericEditorTemperature.DataBindings.Add("Enabled",
                                                           columnBindingSource,
                                                           "TemperatureSpecified",
                                                           true, DataSourceUpdateMode.Never);
 
        } // constructor TTTemperatureControl

        /// <summary>
        /// Overloads the base helper by also overwriting the designer-loaded help keyword on every
        /// control with the chosen page.
        /// </summary>
        private void InitializeHelp(string helpLink)
        {
            InitializeHelp(helpProviderTTUI, helpLink);

            // Only the five controls listed get the new keyword; a control added to the group box
            // later keeps its designer keyword unless it is listed here.
            helpProviderTTUI.SetHelpKeyword(ultraGroupBox1    , helpLink);
            helpProviderTTUI.SetHelpKeyword(ultraLabel1       , helpLink);
            helpProviderTTUI.SetHelpKeyword(ultraLabelTemperature, helpLink);
            helpProviderTTUI.SetHelpKeyword(ultraNumericEditorTemperature, helpLink);
            helpProviderTTUI.SetHelpKeyword(ultraOptionSet1   , helpLink);
        }
    }
}
