/*
 * Shows a pump method's timetable as an editable grid and keeps it in step with the method object.
 * SetMethodBO takes a PumpMethodBO, clears the binding source, puts one row built with the method
 * and a true flag at its start and refreshes that row, turns the method's timetable entries into
 * PumpTimeTableRow objects, then sets up, refreshes and sorts the grid. AddEntryToDataSource
 * writes one entry into a row found by GetPumpTimeTableDataSourceIndexByTime, or into a new row
 * with the same time when that row already holds a value of that kind. The control starts
 * suspended, and Suspend and Resume must alternate: Resume subscribes to the method's
 * ObjectChanged and rebuilds the rows, Suspend unsubscribes, and calling either one twice in a row
 * throws. A read-only flag and a CanSwitchView property with its own change event let the host
 * change and watch the control's state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.RapidControl.Resources;
using Agilent.LCDrivers.RapidControl.UIControls;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    public partial class PumpTimeTableUserCtrl : CommonBaseControl
    {
        /// <summary>
        /// The grid's data source; the constructor binds it to timeTable, so rows added or removed
        /// here appear in the grid. Only PumpTimeTableRow objects go into it, and the foreach casts
        /// in the lookup methods rely on that.
        /// </summary>
        private BindingSource m_bindingSourcePumpTimeTableRows;

        private List<PumpTimeTableRow> m_clipList = new List<PumpTimeTableRow>(); //stores copied or cutted items

        /// <summary>
        /// The method being shown; null until SetMethodBO is called. Suspend and Resume check it
        /// for null, but GetTimeTableEntryByObjectID and AddEntryToDataSource use it without a
        /// check.
        /// </summary>
        private PumpMethodBO MethodBO;
        private bool m_bReadOnly;
        private bool m_bMethodBOChangeExpected;

        /// <summary>
        /// Starts true, so the first call must be ResumePumpTimeTableControl; calling
        /// SuspendPumpTimeTableControl first throws.
        /// </summary>
        private bool m_bSuspended = true;

        /// <summary>
        /// Backing field for CanSwitchView; it is written only through the property's private
        /// setter, so every change raises CanSwitchViewChanged.
        /// </summary>
        private bool m_bCanSwitchView = true;
        /// <summary>
        /// Event indicates that the value of the CanSwitchView property has been changed
        /// </summary>
        public event EventHandler CanSwitchViewChanged;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public PumpTimeTableUserCtrl()
        {
            // The grid must exist before it can be bound below, so the designer setup runs first.
            InitializeComponent();

            // Initialize methods table timetable binding
            m_bindingSourcePumpTimeTableRows = CreateBindingSource(typeof(PumpTimeTableRow));
            // Binds with no data member, so the grid shows the PumpTimeTableRow objects in the
            // binding source directly.
            timeTable.SetDataBinding(m_bindingSourcePumpTimeTableRows, null);

            // Sets the buttons' starting state while the binding source is still empty and no
            // method has been set.
            UpdateButtonState();
        }

        /// <summary>
        /// Property indicates if the current view can be switched
        /// </summary>
        public bool CanSwitchView
        {
            // Returns the stored value; the control's handlers are the only code that can change
            // it.
            get { return m_bCanSwitchView; }
            // Private setter: only the control itself decides whether the view can switch.
            private set
            {
                // Assigning the current value again raises no event, so listeners hear only real
                // changes.
                if (m_bCanSwitchView != value)
                {
                    m_bCanSwitchView = value;
                    // Raised after the field is updated, so handlers that read CanSwitchView see
                    // the new value.
                    FireCanSwitchViewChanged();
                }
            }
        }

        /// <summary>
        /// Property indicates if the control is in read only mode.
        /// </summary>
        public bool ReadOnly { get { return m_bReadOnly; } }

        /// <summary>
        /// Sets a new method BO to an internal varible of the pump timetable control
        /// </summary>
        /// <param name="methodBO">New method BO</param>
        public void SetMethodBO(PumpMethodBO methodBO)
        {
            // This call does not subscribe to ObjectChanged; that happens only in
            // ResumePumpTimeTableControl. A method set while the control is resumed is shown, but
            // later changes to it are not followed until the next Suspend/Resume pair.
            string logMsg = "PumpTimeTable: SetMethodBO called";
            CustomLogger.AddDebugLog(logMsg, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);

            // Stored before the rows are built, because every PumpTimeTableRow below is created
            // with this method.
            this.MethodBO = methodBO;

            // Unified the binding source to the same instanced PumpTimeTableRow for the complete setup process
            // Any referring to the m_bindingSourcePumpTimeTableRows.List[index] will lead to a problem and is not allowed here.
            m_bindingSourcePumpTimeTableRows.Clear();
            // This row, made with the true flag, is added to the cleared list first, so it always
            // sits at index 0, ahead of every row made from the timetable.
            PumpTimeTableRow pumpTimeTableRow = new PumpTimeTableRow(this.MethodBO, true);

            m_bindingSourcePumpTimeTableRows.Add(pumpTimeTableRow);

            // The first row is refreshed before the timetable is converted, so the rows added next
            // come after a row that is already filled in.
            UpdateFixedHeaderRow();
            ConvertMethodBOTimeTableToPumpTimeTableBindingSource();

            // init the grid with the new data
            InitGrid();

            // Runs after InitGrid, so the read-only and button states apply to the grid as it has
            // just been laid out.
            UpdateUI();
            // Sorting comes last, after every row has been added, so rows appended out of order
            // for the same or later times end up in time order.
            SortTimeColumn();
        }

        /// <summary>
        /// Performs the business object validation of the current method.
        /// </summary>
        /// <returns>List of validation errors (if any)</returns>
        public List<BOValidationError> PerformBusinessValidation()
        {
            // perform GUI validation of methodBO
            List<BOValidationError> result = new List<BOValidationError>();

            // The only check made here is for empty rows, so the result holds at most one error.
            // An empty list means the timetable passed this check, not that the method as a whole
            // is valid.
            if (ContainsEmptyRows())
            {
                // Reports the error against the timetable entry property, with a message from the
                // driver resources; the null arguments leave the other error fields unset.
                result.Add(new BOValidationError("TimetableEntry", "Property_Timetable_TimetableEntry", null, DriverResources.Validation_ErrorEmptyTimeTableRow, null, null));
                string logMsg = "PumpTimeTable: PerformBusinessValidation - contains errors";
                CustomLogger.AddDebugLog(logMsg, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);
            }
            else
            {
                string logMsg = "PumpTimeTable: PerformBusinessValidation - contains no errors";
                CustomLogger.AddDebugLog(logMsg, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);
            }

            // Never null; callers can test Count to see whether there are errors.
            return result;
        }

        /// <summary>
        /// Suspends the PumpTimeTable control, so no property and event changes will be handled. Call this method to disable this
        /// control and avoid any property changed post processing e.g. during updates
        /// </summary>
        public void SuspendPumpTimeTableControl()
        {            
            // Suspend and Resume must alternate; a second suspend throws instead of being ignored.
            if (!m_bSuspended)
            {
                // The flag is set before the null check, so with no method set the control still
                // counts as suspended and the next call must be Resume.
                m_bSuspended = true;

                // With no method there is no event to remove, so the method returns here without
                // logging.
                if (this.MethodBO == null)
                { return; }

                // unregister the change event on method bo level
                this.MethodBO.Method.ObjectChanged -= methodBO_ObjectChanged;

                // From here on, changes to the method no longer rebuild the grid rows until
                // ResumePumpTimeTableControl is called.
                string logMsg = "PumpTimeTable: SuspendPumpTimeTableControl - Control suspended";
                CustomLogger.AddDebugLog(logMsg, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);
            }
            else
            {
                string logMsg = "PumpTimeTable: SuspendPumpTimeTableControl - Control already suspended";
                CustomLogger.AddDebugLog(logMsg, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);

                // Thrown after logging, so a repeated suspend appears in the log even if the
                // caller catches the exception.
                throw new Exception("Already suspended!");
            }
        }

        /// <summary>
        /// Resumes the PumpTimeTable control, so property and event changes will be handled. Call this method to enable this
        /// control again to handle any property changed post processing.
        /// </summary>
        public void ResumePumpTimeTableControl()
        {
            // Resume is allowed only from the suspended state; calling it twice throws below.
            if (m_bSuspended)
            {
                // The flag is cleared even when no method is set, so the control counts as resumed
                // with nothing subscribed; a later SetMethodBO does not subscribe either.
                m_bSuspended = false;

                // Nothing to subscribe to or rebuild without a method; the grid keeps whatever it
                // showed before.
                if (this.MethodBO == null)
                { return; }

                // register the change event on method bo level
                this.MethodBO.Method.ObjectChanged += new EventHandler(methodBO_ObjectChanged);

                // Logged only on the path where a method exists and the handler was added.
                string logMsg = "PumpTimeTable: ResumePumpTimeTableControl - Control resumed";
                CustomLogger.AddDebugLog(logMsg, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);

                // Unified the binding source to the same instanced PumpTimeTableRow for the complete setup process
                // Any referring to the m_bindingSourcePumpTimeTableRows.List[index] will lead to a problem and is not allowed here.
                m_bindingSourcePumpTimeTableRows.Clear();
                // Same rebuild as in SetMethodBO: the list is cleared, a row made with the true
                // flag goes in at index 0, then the timetable rows follow, so changes made while
                // suspended become visible.
                PumpTimeTableRow pumpTimeTableRow = new PumpTimeTableRow(this.MethodBO, true);

                m_bindingSourcePumpTimeTableRows.Add(pumpTimeTableRow);

                // Refreshes the first row before the timetable rows are added, the same order
                // SetMethodBO uses.
                UpdateFixedHeaderRow();
                ConvertMethodBOTimeTableToPumpTimeTableBindingSource();

                // init the grid with the new data and update the user interface 
                InitGrid();
                // Grid setup comes before UpdateUI and sorting, as in SetMethodBO, so the
                // refreshed layout is the one that gets the UI state and the order.
                UpdateUI();
                // Puts the rebuilt rows back in time order.
                SortTimeColumn();
            }
            else
            {
                // Logged before throwing, so an unpaired resume can be traced.
                string logMsg = "PumpTimeTable: ResumePumpTimeTableControl - Control was not suspended";
                CustomLogger.AddDebugLog(logMsg, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);

                // Signals that Resume was called without a matching Suspend.
                throw new Exception("Not suspended!");
            }
        }

        /// <summary>
        /// Sets the control to read only mode
        /// </summary>
        /// <param name="readOnly">read only mode</param>
        public void SetReadOnlyMode(bool readOnly)
        {
            // The flag is stored first because UpdateUI reads the control's state when it runs;
            // the value can also be read back through ReadOnly.
            m_bReadOnly = readOnly;
            // Applies the new mode at once rather than waiting for the next data change.
            UpdateUI();
        }

        /// <summary>
        /// Raises the CanSwitchViewChanged event
        /// </summary>
        private void FireCanSwitchViewChanged()
        {
            // With no subscribers the event field is null, and invoking it would throw.
            if (CanSwitchViewChanged != null)
            {
                // Sends EventArgs.Empty; listeners read the new state from CanSwitchView.
                CanSwitchViewChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Subscribed only while the control is resumed and a method is set, so it runs only for
        /// changes to the method passed in before the last Resume.
        /// </summary>
        private void methodBO_ObjectChanged(object sender, EventArgs e)
        {
            // Unlike SetMethodBO and Resume, this handler does not clear the binding source, call
            // InitGrid or sort; it only reconverts the timetable into the existing list and
            // refreshes the first row and the UI.
            string logMsg = "PumpTimeTable: methodBO_ObjectChanged";
            CustomLogger.AddDebugLog(logMsg, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);
            
            // Time table changed - update binding source
            // Make sure the binding source stays (so the first instanced PumpTimeTableRow) and is not deleted!
            ConvertMethodBOTimeTableToPumpTimeTableBindingSource();

            // The first row is refreshed after the conversion here, the reverse of the order in
            // SetMethodBO and Resume.
            UpdateFixedHeaderRow();
            // Reapplies read-only and button state to the updated rows.
            UpdateUI();
        }

        /// <summary>
        /// Adds a time table entry to the data source
        /// </summary>
        /// <param name="entry">entry to add</param>
        /// <param name="nDataSourceIndex">index of existent time entry (already available)</param>
        private void AddEntryToDataSource(TimeTableEntryBaseType entry, int nDataSourceIndex)
        {
            // nDataSourceIndex must be a valid position in the binding source; nothing here checks
            // its range, so an index of -1 from a failed time lookup must not be passed in.
            string logMsg = "PumpTimeTable: nDataSourceIndex " + nDataSourceIndex;
            CustomLogger.AddDebugLog(logMsg, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);

            // Each entry kind fills only its own columns, so entries of different kinds at the
            // same time share one row. An entry of a kind not listed here fills nothing and only
            // resets the Modified state of the target row.
            if (entry is ChangeSolventCompositionType)
            {
                string logMsgIn = "PumpTimeTable: AddEntryToDataSource - ChangeSolventCompositionType";
                CustomLogger.AddDebugLog(logMsgIn, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);
                
                // A row counts as taken for a composition if it has solvent values or a curve
                // type. For example, two composition entries at 2.0 min: the first fills the row
                // found for 2.0, and the second finds it taken and goes into a new row with time
                // 2.0.
                if (((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContainsSolventValues || ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContainsCurveType)
                {
                    string logMsgExtra = "PumpTimeTable: AddEntryToDataSource - ChangeSolventCompositionType - Same entry already available - add new";
                    CustomLogger.AddDebugLog(logMsgExtra, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);
                    
                    // Add returns the new row's position, so the assignments below go to the new
                    // row and not to the one passed in.
                    nDataSourceIndex = m_bindingSourcePumpTimeTableRows.Add(new PumpTimeTableRow(this.MethodBO, entry.Time));
                }

                ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).PercentA = ((ChangeSolventCompositionType)entry).PercentA;
                ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).PercentB = ((ChangeSolventCompositionType)entry).PercentB;
                ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).PercentC = ((ChangeSolventCompositionType)entry).PercentC;
                ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).PercentD = ((ChangeSolventCompositionType)entry).PercentD;
                // The curve type is copied only when the entry marks it as specified; otherwise
                // the row keeps its existing curve type.
                if (((ChangeSolventCompositionType)entry).CurveTypeSpecified)
                {
                    ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).CurveType = ((ChangeSolventCompositionType)entry).CurveType;
                }
                ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ChangeSolventObjectID = new Guid(entry.ObjectID);
            }
            else if (entry is ChangeQuickMixSolventCompositionType)
            {
                string logMsgIn = "PumpTimeTable: AddEntryToDataSource - ChangeQuickMixSolventCompositionType";
                CustomLogger.AddDebugLog(logMsgIn, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);
                
                // A row holds only one quick-mix composition; a second one at the same time starts
                // a new row.
                if (((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContainsQuickMixSolventValues)
                {
                    string logMsgExtra = "PumpTimeTable: AddEntryToDataSource - ChangeQuickMixSolventCompositionType - Same entry already available - add new";
                    CustomLogger.AddDebugLog(logMsgExtra, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);

                    nDataSourceIndex = m_bindingSourcePumpTimeTableRows.Add(new PumpTimeTableRow(this.MethodBO, entry.Time));
                }

                ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).PercentSolvent1 = ((ChangeQuickMixSolventCompositionType)entry).PercentSolvent1;
                ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).PercentSolvent2 = ((ChangeQuickMixSolventCompositionType)entry).PercentSolvent2;
                ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).PercentSolvent3 = ((ChangeQuickMixSolventCompositionType)entry).PercentSolvent3;
                ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).PercentSolvent4 = ((ChangeQuickMixSolventCompositionType)entry).PercentSolvent4;

                ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ChangeQuickMixSolventObjectID = new Guid(entry.ObjectID);
            }
            else if (entry is ChangeFlowType)
            {
                string logMsgIn = "PumpTimeTable: AddEntryToDataSource - ChangeFlowType";
                CustomLogger.AddDebugLog(logMsgIn, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);
                
                // A row holds one flow value; a second flow entry at the same time gets its own
                // row.
                if (((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContainsFlowValue)
                {
                    string logMsgExtra = "PumpTimeTable: AddEntryToDataSource - ChangeFlowType - Same entry already available - add new";
                    CustomLogger.AddDebugLog(logMsgExtra, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);

                    nDataSourceIndex = m_bindingSourcePumpTimeTableRows.Add(new PumpTimeTableRow(this.MethodBO, entry.Time));
                }

                ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).Flow = ((ChangeFlowType)entry).Flow;

                ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ChangeFlowObjectID = new Guid(entry.ObjectID);
            }
            else if (entry is ChangePressureType)
            {
                string logMsgIn = "PumpTimeTable: AddEntryToDataSource - ChangePressureType";
                CustomLogger.AddDebugLog(logMsgIn, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);

                // Same rule for the high pressure limit: one value per row, and a duplicate time
                // starts a new row.
                if (((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContainsHighPressureLimitValue)
                {
                    string logMsgExtra = "PumpTimeTable: AddEntryToDataSource - ChangePressureType - Same entry already available - add new";
                    CustomLogger.AddDebugLog(logMsgExtra, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);

                    nDataSourceIndex = m_bindingSourcePumpTimeTableRows.Add(new PumpTimeTableRow(this.MethodBO, entry.Time));
                }

                ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).HighPressureLimit = ((ChangePressureType)entry).HighPressureLimit;

                ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ChangeHighPressureLimitObjectID = new Guid(entry.ObjectID);
            }
            else if (entry is ChangeExternalContacts)
            {
                // The contact letter decides which column gets the state; each letter is checked
                // on its own, so contacts A to D at the same time can share one row. A contact
                // value outside these four cases changes nothing.
                switch (((ChangeExternalContacts)entry).Contact)
                {
                    // Each case repeats the same steps for its own contact column: reuse the row
                    // if that column is free, else start a new row at the same time, then store
                    // the mapped state and the entry's ObjectID.
                    case ExtContactsEnum.ExtContact_A:
                        {
                            string logMsgIn = "PumpTimeTable: AddEntryToDataSource - ChangeExternalContacts - ExtContact_A";
                            CustomLogger.AddDebugLog(logMsgIn, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);

                            if (((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContainsContactAValue)
                            {
                                string logMsgExtra = "PumpTimeTable: AddEntryToDataSource - ChangeExternalContacts - Same entry already available - add new";
                                CustomLogger.AddDebugLog(logMsgExtra, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);

                                nDataSourceIndex = m_bindingSourcePumpTimeTableRows.Add(new PumpTimeTableRow(this.MethodBO, entry.Time));
                            }

                            ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContactA = MapContactState(((ChangeExternalContacts)entry).ContactState);
                            ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ChangeContactAObjectID = new Guid(entry.ObjectID);
                        }
                        // The mapped contact state and ObjectID have been stored in the row for
                        // contact A.
                        break;
                    // Contact B follows the same steps, using its own column and ID field.
                    case ExtContactsEnum.ExtContact_B:
                        {
                            string logMsgIn = "PumpTimeTable: AddEntryToDataSource - ChangeExternalContacts - ExtContact_B";
                            CustomLogger.AddDebugLog(logMsgIn, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);
                            
                            if (((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContainsContactBValue)
                            {
                                string logMsgExtra = "PumpTimeTable: AddEntryToDataSource - ChangeExternalContacts - Same entry already available - add new";
                                CustomLogger.AddDebugLog(logMsgExtra, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);

                                nDataSourceIndex = m_bindingSourcePumpTimeTableRows.Add(new PumpTimeTableRow(this.MethodBO, entry.Time));
                            }

                            ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContactB = MapContactState(((ChangeExternalContacts)entry).ContactState);
                            ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ChangeContactBObjectID = new Guid(entry.ObjectID);
                        }
                        // Ends contact B; contact C comes next with the same steps.
                        break;
                    // Contact C follows the same steps, using its own column and ID field.
                    case ExtContactsEnum.ExtContact_C:
                        {
                            string logMsgIn = "PumpTimeTable: AddEntryToDataSource - ChangeExternalContacts - ExtContact_C";
                            CustomLogger.AddDebugLog(logMsgIn, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);
                            
                            if (((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContainsContactCValue)
                            {
                                string logMsgExtra = "PumpTimeTable: AddEntryToDataSource - ChangeExternalContacts - Same entry already available - add new";
                                CustomLogger.AddDebugLog(logMsgExtra, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);

                                nDataSourceIndex = m_bindingSourcePumpTimeTableRows.Add(new PumpTimeTableRow(this.MethodBO, entry.Time));
                            }

                            ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContactC = MapContactState(((ChangeExternalContacts)entry).ContactState);
                            ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ChangeContactCObjectID = new Guid(entry.ObjectID);
                        }
                        // Ends contact C; contact D comes next with the same steps.
                        break;
                    // Contact D follows the same steps, using its own column and ID field.
                    case ExtContactsEnum.ExtContact_D:
                        {
                            string logMsgIn = "PumpTimeTable: AddEntryToDataSource - ChangeExternalContacts - ExtContact_D";
                            CustomLogger.AddDebugLog(logMsgIn, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);
                            
                            if (((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContainsContactDValue)
                            {
                                string logMsgExtra = "PumpTimeTable: AddEntryToDataSource - ChangeExternalContacts - Same entry already available - add new";
                                CustomLogger.AddDebugLog(logMsgExtra, new string[] { "PumpTimeTable", "Info" }, LoggingPriorities.FATAL);

                                nDataSourceIndex = m_bindingSourcePumpTimeTableRows.Add(new PumpTimeTableRow(this.MethodBO, entry.Time));
                            }

                            ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ContactD = MapContactState(((ChangeExternalContacts)entry).ContactState);
                            ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ChangeContactDObjectID = new Guid(entry.ObjectID);
                        }
                        // Ends contact D; a contact value not matched by any case leaves the row
                        // unchanged.
                        break;
                }
            }

            ((PumpTimeTableRow)m_bindingSourcePumpTimeTableRows.List[nDataSourceIndex]).ResetModified();
        }

        /// <summary>
        /// Gets the index of a pump time table row by the contained time value. 
        /// </summary>
        /// <param name="dTime">time value to search for</param>
        /// <returns>found item or -1</returns>
        private int GetPumpTimeTableDataSourceIndexByTime(double dTime)
        {
            // Linear scan of the rows in list order; the first match wins, so when several rows
            // share a time, the earliest one is returned.
            foreach (PumpTimeTableRow pumpTimeTableRow in m_bindingSourcePumpTimeTableRows.List)
            {
                // Rows flagged IsFixed and rows without a time are skipped, so the first row and
                // blank rows are never matched by time.
                if (!(pumpTimeTableRow.IsFixed) && pumpTimeTableRow.ContainsTimeValue)
                {
                    // Exact double equality: 1.5 matches only 1.5, and a value such as 1.4999999
                    // is treated as a different time.
                    if (pumpTimeTableRow.Time.Value == dTime)
                    {
                        // IndexOf gives the row's position in the list, which is the form
                        // AddEntryToDataSource expects.
                        return m_bindingSourcePumpTimeTableRows.List.IndexOf(pumpTimeTableRow);
                    }
                }
            }

            // Returned when no row has this time; callers must check for it before passing it on
            // as an index.
            return -1;
        }

        /// <summary>
        /// Gets a time table entry by its object id. 
        /// </summary>
        /// <param name="strObjectID">object id to search for</param>
        /// <returns>found item or null</returns>
        private TimeTableEntryBaseType GetTimeTableEntryByObjectID(string strObjectID)
        {
            // Needs MethodBO to be set; searches the method's timetable entries directly, not the
            // grid rows.
            foreach (TimeTableEntryBaseType entry in this.MethodBO.Method.Timetable.TimetableEntry)
            {
                // string.Compare with two arguments is case-sensitive and culture-aware; it
                // returns 0 only for IDs that compare equal.
                if (string.Compare(entry.ObjectID, strObjectID) == 0)
                {
                    // Returns the first entry with this ID, even if a later entry has the same ID.
                    return entry;                    
                }
            }
            // Null when no entry has the ID, including when the timetable holds no entries.
            return null;
        }

        /// <summary>
        /// Maps a contact mode to the grid's checkbox state: Close becomes Checked, Open becomes
        /// Unchecked, and NotAvailable or any other value becomes Indeterminate.
        /// </summary>
        private CheckState MapContactState(ExtContactsModeEnum state)
        {
            // The initial value is always overwritten by the switch, whose default case covers
            // every value not listed.
            CheckState state_out = CheckState.Indeterminate;
            switch (state)
            {
                case ExtContactsModeEnum.ExtContactsMode_Close:
                   state_out = CheckState.Checked;
                    break;
                case ExtContactsModeEnum.ExtContactsMode_Open:
                   state_out = CheckState.Unchecked;
                    break;
                case ExtContactsModeEnum.ExtContactsMode_NotAvailable:
                default:
                   state_out = CheckState.Indeterminate;
                    break;
            }
            return state_out;
        }

        /// <summary>
        /// Reverse of the mapping above: Checked gives Close, Unchecked gives Open, and anything
        /// else gives NotAvailable. A state mapped one way and then back comes out unchanged.
        /// </summary>
        private ExtContactsModeEnum MapContactState(CheckState state)
        {
            // As above, the switch's default case always overwrites this starting value.
            ExtContactsModeEnum state_out = ExtContactsModeEnum.ExtContactsMode_NotAvailable;
            switch (state)
            {
                case CheckState.Checked:
                    state_out = ExtContactsModeEnum.ExtContactsMode_Close;
                    break;
                case CheckState.Unchecked:
                    state_out = ExtContactsModeEnum.ExtContactsMode_Open;
                    break;
                case CheckState.Indeterminate:
                default:
                    state_out = ExtContactsModeEnum.ExtContactsMode_NotAvailable;
                    break;
            }
            return state_out;
           
        } 
    }
}
