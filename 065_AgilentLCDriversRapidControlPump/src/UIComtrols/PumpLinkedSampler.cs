/*
 * A pump-configuration panel that picks the sampler module linked to the pump from a drop-down.
 * SetData builds the choices as a "not linked" entry, each available sampler partner, and the
 * currently linked sampler if it is missing from that list. It then binds the combo's Value to the
 * linked sampler's ModuleIdentifierForDataBinding.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.Resources;

namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
	/// <summary>  
	/// GroupBox to select linked sampler
	/// </summary>  
	public class PumpLinkedSampler : CommonBaseControl
	{
		#region members
		private BindingSource m_bindingSourceLinkedSampler;
		private List<EnumerationValue> m_possibleSamplerPartnerList;
		private IContainer components;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLinkedSampler;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorLinkedSampler;
		#endregion

		#region construction
		public PumpLinkedSampler()
		{
			InitializeComponent();

			// Typed to LCDeviceType only so the source exists before SetData supplies
			// data.LinkedSampler.
			m_bindingSourceLinkedSampler = CreateBindingSource(typeof(LCDeviceType));
			m_possibleSamplerPartnerList = new List<EnumerationValue>();
      
			ultraComboEditorLinkedSampler.DisplayMember = "DisplayText";
			ultraComboEditorLinkedSampler.ValueMember = "Value";
		}
		#endregion

		#region public method
		public void SetData(PumpConfig data)
		{
			// Set when the current linked sampler matches one of the available partners, so it is
			// not added twice.
			bool insertedEnumValue = false;
			
			//Combobox Options
			m_possibleSamplerPartnerList.Clear();
			// The empty-string value stands for no linked sampler.
			m_possibleSamplerPartnerList.Add(new EnumerationValue(DriverResources.String_NotLinked, string.Empty));
			foreach (ILCDeviceType type in data.AvailableSamplerPartner)
			{
				if (data.LinkedSamplerSpecified)
				{
					// The comparison ignores case with invariant culture, so "abc" and "ABC" count
					// as the same module.
					if (string.Compare(data.LinkedSampler.ModuleIdentifier, type.ModuleIdentifier, true, CultureInfo.InvariantCulture) == 0)
					{
						insertedEnumValue = true;
					}
				}
				m_possibleSamplerPartnerList.Add(new EnumerationValue(type.ModuleIdentifier, type.ModuleIdentifier));
			}
			//to show current item on combobox, it must be displayed on the list:
			//add entry if not 
			if (!insertedEnumValue && data.LinkedSamplerSpecified)
			{
				m_possibleSamplerPartnerList.Add(new EnumerationValue(data.LinkedSampler.ModuleIdentifier,
																	  data.LinkedSampler.ModuleIdentifier));
			}

			m_bindingSourceLinkedSampler.DataSource = data.LinkedSampler;

			ultraComboEditorLinkedSampler.DataSource = m_possibleSamplerPartnerList;
			// SetData can run more than once, and WinForms refuses a second binding for the same
			// "Value" property, so the old binding is removed first.
			ultraComboEditorLinkedSampler.DataBindings.Clear();
			ultraComboEditorLinkedSampler.DataBindings.Add(new Binding("Value", m_bindingSourceLinkedSampler, 
				"ModuleIdentifierForDataBinding",	true, DataSourceUpdateMode.OnPropertyChanged));
		}
		#endregion

		#region overrides
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region protected and private methods
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpLinkedSampler));
			this.ultraGroupBoxLinkedSampler = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraComboEditorLinkedSampler = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLinkedSampler)).BeginInit();
			this.ultraGroupBoxLinkedSampler.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorLinkedSampler)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBoxLinkedSampler
			// 
			this.ultraGroupBoxLinkedSampler.Controls.Add(this.ultraComboEditorLinkedSampler);
			resources.ApplyResources(this.ultraGroupBoxLinkedSampler, "ultraGroupBoxLinkedSampler");
			this.ultraGroupBoxLinkedSampler.Name = "ultraGroupBoxLinkedSampler";
			// 
			// ultraComboEditorLinkedSampler
			// 
			resources.ApplyResources(this.ultraComboEditorLinkedSampler, "ultraComboEditorLinkedSampler");
			this.ultraComboEditorLinkedSampler.MaxDropDownItems = 99;
			this.ultraComboEditorLinkedSampler.Name = "ultraComboEditorLinkedSampler";
			// 
			// PumpLinkedSampler
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraGroupBoxLinkedSampler);
			this.MinimumSize = new System.Drawing.Size(255, 70);
			this.Name = "PumpLinkedSampler";
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLinkedSampler)).EndInit();
			this.ultraGroupBoxLinkedSampler.ResumeLayout(false);
			this.ultraGroupBoxLinkedSampler.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorLinkedSampler)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
