/*
 * Builds the editor for a timetable entry that chooses an external contact and a state for it.
 * After designer setup and help, it gets a BindingSource for the entry from the base class. It
 * gives each option set its item list, showing DisplayText and storing Value, and binds the
 * selection to the entry's Contact or AdvancedContactState property, so the entry updates on each
 * change.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    public partial class TTAdvancedExternalContacts : ParameterEditorControl
    {

        #region constructor

        public TTAdvancedExternalContacts(TimeTableEntryBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid)
            : base(TimeTableUltraGrid)
        {
            this.InitializeComponent();

            // set help
            this.InitHelp(this.helpProviderTTUI, "RC1200UIDEnu.chm", "LC_UID_Method_TTChangeContacts.htm");
            BindingSource bs = CreateBindingSource(entry);

            // init the list dropdown
            List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> list;
            // The casts require the entry to be a MethodPart whose Root is a UIDMethod; any other
            // entry throws InvalidCastException here.
            list = ((UIDMethod)((MethodPart)entry).Root).GetAdvancedExtContactShortNameList();
            this.ultraOptionSetContact.DataSource = list;
            this.ultraOptionSetContact.DisplayMember = "DisplayText";
            this.ultraOptionSetContact.ValueMember = "Value";
            // bind the datasource
            this.ultraOptionSetContact.DataBindings.Add("Value", bs, "Contact", true, DataSourceUpdateMode.OnPropertyChanged);

            // init the list dropdown
            list = UIDHelper.GetAdvancedExtContactsModeEnumStringList();
            // Reusing the local list variable does not affect the contact option set, which keeps
            // its reference to the first list.
            this.ultraOptionSetState.DataSource = list;
            this.ultraOptionSetState.DisplayMember = "DisplayText";
            this.ultraOptionSetState.ValueMember = "Value";
            // bind the datasource
            this.ultraOptionSetState.DataBindings.Add("Value", bs, "AdvancedContactState", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        #endregion

        #region dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only when disposing is true, not when called from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
