/*
 * Builds the timetable-entry editor for a contact and a duration. After designer setup and help,
 * it gets a BindingSource for the entry and fills the contact option set from the method's contact
 * list. It binds that selection to Contact and the duration editor's Value to Duration, both
 * updating the entry on each change. The editor's input mask and the unit label only read
 * Duration_InputMask and Duration_Unit.
 */
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using System.Collections.Generic;
using Agilent.LCDrivers.UID.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    public partial class TTGeneratePulseOnExtContact : ParameterEditorControl
    {
        #region constructor

        public TTGeneratePulseOnExtContact(TimeTableEntryBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
            : base(TimeTableUltraGrid)
        {
            this.InitializeComponent();

            // set help
            this.InitHelp(this.helpProviderTTUI, "RC1200UIDEnu.chm", "LC_UID_Method_TTGeneratePulse.htm");
            BindingSource bs = CreateBindingSource(entry);

            // The entry must be a MethodPart whose Root is a UIDMethod, or these casts throw
            // InvalidCastException.
            List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> listContact = ((UIDMethod)((MethodPart)entry).Root).GetAdvancedExtContactShortNameList();
            this.ultraOptionSetContact.DataSource = listContact;
            this.ultraOptionSetContact.DisplayMember = "DisplayText";
            this.ultraOptionSetContact.ValueMember = "Value";
            // bind the datasource
            this.ultraOptionSetContact.DataBindings.Add("Value", bs, "Contact", true, DataSourceUpdateMode.OnPropertyChanged);
            // With DataSourceUpdateMode.Never, the unit text flows only from the entry to the
            // label and is never written back to Duration_Unit.
            this.ultraLabelDurationUnit.DataBindings.Add("Text", bs, "Duration_Unit", true, DataSourceUpdateMode.Never);
            this.ultraNumericEditorDuration.DataBindings.Add("Value", bs, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            // The mask is taken from the entry, so the accepted number format follows
            // Duration_InputMask rather than a fixed designer setting.
            this.ultraNumericEditorDuration.DataBindings.Add("MaskInput", bs, "Duration_InputMask", true, DataSourceUpdateMode.Never);
        }

        #endregion

        #region dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
