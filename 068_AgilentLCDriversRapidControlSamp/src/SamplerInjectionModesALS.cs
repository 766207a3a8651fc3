/*
 * Edits an InjectionType object for the ALS sampler through data binding: injection mode,
 * injection volume and the rinse vial. One binding source holds the injection object, and a second
 * source is chained to its NeedleWash member, so SetData only has to replace the first. SetData
 * also keeps the object in m_data. SetFocusToDefaultControl reads m_data to apply the volume's
 * input mask, so SetData must be called before focus is set.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using UIControl = Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
    /// <summary>
    /// Sampler control for ALS
    /// </summary>
    public partial class SamplerInjectionModesALS : CommonBaseControl, IDefaultFocusControl
    {
        BindingSource m_bindingSourceInjection;
        BindingSource m_bindingSourceNeedleWash;

        /// <summary>
        /// ALS injection data 
        /// </summary>
        private InjectionType m_data;

        //Constructor
        public SamplerInjectionModesALS()
        {
            InitializeComponent();

            m_bindingSourceInjection = this.CreateBindingSource();
            m_bindingSourceInjection.DataSource = typeof(Agilent.LCDrivers.Sampler.BusinessObjects.InjectionType);

            m_bindingSourceNeedleWash = this.CreateBindingSource();
            // This source follows the current injection object, so the vial box edits that
            // object's NeedleWash without a SetData of its own.
            m_bindingSourceNeedleWash.DataSource = m_bindingSourceInjection;
            m_bindingSourceNeedleWash.DataMember = "NeedleWash";

            //Injection mode
            this.ultraOptionSetInjectionMode.DataSource = SamplerMethod.GetInjectionModeEnumStringList();
            this.ultraOptionSetInjectionMode.DisplayMember = "DisplayText";
            this.ultraOptionSetInjectionMode.ValueMember = "Value";
            // Picking a radio item writes that item's Value member into InjectionMode as soon as
            // the selection changes.
            this.ultraOptionSetInjectionMode.DataBindings.Add(new Binding("Value", m_bindingSourceInjection, "InjectionMode", true, DataSourceUpdateMode.OnPropertyChanged));

            //Injection volume
            this.ultraNumericEditorInjectionVolume.DataBindings.Add(new Binding("Value", m_bindingSourceInjection, "InjectionVolume", true, DataSourceUpdateMode.OnPropertyChanged));

            //Needle wash visibility
            this.ultraGroupBox2.DataBindings.Add(new Binding("Enabled", m_bindingSourceInjection, "NeedleWashSpecified", true, DataSourceUpdateMode.Never));

            //Rinse vial
            this.ultraTextEditorVialNo.DataBindings.Add(new Binding("Value", m_bindingSourceNeedleWash, "UIWashPosition", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Set data to the dialog
        /// </summary>
        /// <param name="data">Sampler injection data</param>
        public void SetData(InjectionType data)
        {
            m_bindingSourceInjection.DataSource = data;
            // Kept so SetFocusToDefaultControl can read InjectionVolume_InputMask. It stays null
            // until this method runs.
            m_data = data; //Save to local member
        }

        #region IDefaultFocusControl Members
        /// <summary>
        /// set focus to the defult control
        /// </summary>
        private delegate void FocusDelegate();
        public void SetFocusToDefaultControl()
        {
            // A call from another thread is marshalled to the UI thread. The return stops the body
            // from also running on the calling thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new FocusDelegate(this.SetFocusToDefaultControl));
                return;
            }
            ultraNumericEditorInjectionVolume.Focus();
            // The mask is read from the data object each time focus is set. SelectAll runs after
            // the mask is applied, so the whole value is selected for overtyping.
            ultraNumericEditorInjectionVolume.MaskInput = m_data.InjectionVolume_InputMask;
            ultraNumericEditorInjectionVolume.SelectAll();            
        }
        #endregion
    }
}
