/*
 * Wraps one docked drop-down-list combo and passes its data source, value and display members and
 * data bindings through to it. A BindingList<EnumerationValue> given as the data source is not
 * bound directly: the control subscribes to its ListChanged event and binds the combo to an
 * internal copy, which it rebuilds on every change. Any other source goes straight to the combo.
 * When the combo lays out, only the first column stays visible, and when its rows are created they
 * are tinted by vial type.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.ComponentModel;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.RapidControl.CE.UIControls;
using System.Drawing;

namespace Agilent.LCDrivers.RapidControl.CE.UIControls
{
    public partial class VialEditorControl : UserControl
    {
        public VialEditorControl()
        {
            InitializeComponent();
        }


        #region Properties

        public object DataSource
        {
            get { return this.m_ExternalDataSource; }
            // The old list is unhooked before the field is replaced, so a list that is no longer
            // shown stops triggering rebuilds; the designer's Dispose does the same for the last
            // list.
            set
            {
                if (this.m_ExternalDataSource is BindingList<EnumerationValue>)
                {
                    BindingList<EnumerationValue> oldList = (BindingList<EnumerationValue>)this.m_ExternalDataSource;
                    oldList.ListChanged -= new ListChangedEventHandler(this.ExternalDatasource_ListChanged);
                }

                this.m_ExternalDataSource = value;

                if (this.m_ExternalDataSource is BindingList<EnumerationValue>)
                {
                    BindingList<EnumerationValue> newList = (BindingList<EnumerationValue>)this.m_ExternalDataSource;
                    newList.ListChanged += new ListChangedEventHandler(this.ExternalDatasource_ListChanged);
                    // The copy is filled before the combo is bound to it, so the combo's first
                    // binding already sees every item.
                    this.UpdateInternalList();
                    this.ultraCombo1.DataSource = this.m_InternalDataSource;
                }
                else
                    this.ultraCombo1.DataSource = this.m_ExternalDataSource;
            }
        }

        #endregion

        #region Methods

        private delegate void UpdateInternalListDelegate();
        /// <summary>
        /// Rebuilds the internal copy from the external list; the copy is left as it is when the
        /// source is not a BindingList&lt;EnumerationValue&gt;.
        /// </summary>
        private void UpdateInternalList()
        {
            if (this.InvokeRequired)
            {
                // ListChanged can be raised on a thread other than the control's, so the call is
                // re-run on the control's thread through Invoke, which blocks until the rebuild
                // has finished.
                Invoke(new UpdateInternalListDelegate(UpdateInternalList));
                return;
            }

            if (this.m_ExternalDataSource is BindingList<EnumerationValue>)
            {
                BindingList<EnumerationValue> sourceList = (BindingList<EnumerationValue>)this.m_ExternalDataSource;
                // Events are off while clearing and refilling, so the combo gets one reset from
                // ResetBindings instead of one notification per item.
                this.m_InternalDataSource.RaiseListChangedEvents = false;
                this.m_InternalDataSource.Clear();

                // Each item is copied as a new EnumerationValue, so the combo never holds the
                // caller's objects.
                foreach (EnumerationValue item in sourceList)
                    this.m_InternalDataSource.Add(new EnumerationValue(item.DisplayText, item.Value));

                this.m_InternalDataSource.RaiseListChangedEvents = true;
                this.m_InternalDataSource.ResetBindings();
            }
        }


        #endregion

        #region Events

        private void ExternalDatasource_ListChanged(object sender, ListChangedEventArgs e)
        {
            this.UpdateInternalList();
        }

        #endregion

        public string ValueMember
        {
            get { return this.ultraCombo1.ValueMember; }
            set { this.ultraCombo1.ValueMember = value; }
        }

        public string DisplayMember
        {
            get { return this.ultraCombo1.DisplayMember; }
            set { this.ultraCombo1.DisplayMember = value; }
        }

        /// <summary>
        /// Bindings added through this property attach to the inner combo rather than to the user
        /// control.
        /// </summary>
        public System.Windows.Forms.ControlBindingsCollection DataBindings
        {
            get { return this.ultraCombo1.DataBindings; }
        }

        private void ultraCombo1_KeyPress(object sender, KeyPressEventArgs e)
        {}

        private void ultraCombo1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The internal copy is a BindingList<EnumerationValue>, so this branch runs whenever
            // an external list of that type is wrapped; the first column fills the control's width
            // and the second is hidden.
            if (this.ultraCombo1.DataSource is BindingList<EnumerationValue>)
            {
                this.ultraCombo1.DisplayLayout.Bands[0].Columns[0].Width = this.ultraCombo1.Width;
                this.ultraCombo1.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                this.ultraCombo1.DisplayLayout.Bands[0].ColHeadersVisible = false;
            }
            else if (this.ultraCombo1.DataSource is BindingList<EnumerationValueWithVialTypeForUI>)
            {
                this.ultraCombo1.DisplayLayout.Bands[0].Columns[0].Width = this.ultraCombo1.Width;
                this.ultraCombo1.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                this.ultraCombo1.DisplayLayout.Bands[0].Columns[2].Hidden = true;
                this.ultraCombo1.DisplayLayout.Bands[0].ColHeadersVisible = false;
            }
            
        }
        #region Event_InitializeRow

        private void ultraCombo1_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            #region e.Row.ListObject is EnumerationValueWithVialTypeForUI
            // Only SequenceVial and MethodVial rows get a background color; every other vial type,
            // and rows of other item types, keep the default appearance.
            if (e.Row.ListObject is EnumerationValueWithVialTypeForUI)
            {
                switch (((EnumerationValueWithVialTypeForUI)e.Row.ListObject).VialType)
                {
                    case VialTypeForUI.UndefinedVial:
                        break;
                    case VialTypeForUI.NotUsedVial:
                        break;
                    case VialTypeForUI.SystemVial:
                        break;
                    case VialTypeForUI.SequenceVial:
                        {
                            e.Row.Appearance.BackColor = Color.LightYellow;
                        }
                        break;
                    case VialTypeForUI.MethodVial:
                        {
                            e.Row.Appearance.BackColor = Color.LightCyan;
                        }
                        break;
                    case VialTypeForUI.AnyUseVial:
                        break;
                    case VialTypeForUI.UnusableVial:
                        break;
                    case VialTypeForUI.DontCareVial:
                        break;
                    case VialTypeForUI.FreeVial:
                        break;
                    case VialTypeForUI.SpecialVial:
                        break;
                    case VialTypeForUI.UserVial:
                        break;
                    default:
                        break;
                }

            }
            #endregion


        }

        #endregion

    }
}
