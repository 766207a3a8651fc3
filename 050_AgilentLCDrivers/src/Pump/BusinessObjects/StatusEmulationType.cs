/*
 * Holds the pump's emulation status as a bindable status part: display text, a trial flag with its
 * description, and an active flag. TrialVersionDescriptionSpecified has no field of its own; it
 * reads IsTrialVersion, and the OnPropertyChanged override raises its change whenever
 * IsTrialVersion changes. That flag is handed to ToSerString when the description is written to
 * the serializer object. OnCopyFromSerializer and OnCopyFrom copy all four stored properties.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using SerializerEmulationType = Agilent.LCDrivers.Pump.Serializer.EmulationType;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	public sealed class StatusEmulationType : StatusPart, IStatusEmulationType
	{
		#region Public Properties

		public StatusEmulationType(PumpStatus root) : base(root)
		{
		}

		public StatusEmulationType(PumpStatus root, StatusEmulationType defaultData) : base(root)
		{
		}

		public String DisplayText
		{
			get { return m_displayText; }
			set { if (m_displayText != value) { m_displayText = value; OnPropertyChanged("DisplayText"); } }
		}
		private String m_displayText;
		public Boolean IsTrialVersion
		{
			get { return m_isTrialVersion; }
			set { if (m_isTrialVersion != value) { m_isTrialVersion = value; OnPropertyChanged("IsTrialVersion"); } }
		}
		private Boolean m_isTrialVersion;
		/// <summary>
		/// Derived value that changes exactly when IsTrialVersion does, which is why
		/// OnPropertyChanged forwards that notification.
		/// </summary>
		public Boolean TrialVersionDescriptionSpecified { get { return IsTrialVersion; } }
		public String TrialVersionDescription
		{
			get { return m_trialVersionDescription; }
			set { if (m_trialVersionDescription != value) { m_trialVersionDescription = value; OnPropertyChanged("TrialVersionDescription"); } }
		}
		private String m_trialVersionDescription;
		public Boolean IsActive
		{
			get { return m_isActive; }
			set { if (m_isActive != value) { m_isActive = value; OnPropertyChanged("IsActive"); } }
		}
		private Boolean m_isActive;
		#endregion

		#region Overrides

		protected override Object CreateSerializerObject()
		{
			return new SerializerEmulationType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// Precondition: src must be a StatusEmulationType, otherwise realSrc is null and the
			// reads below throw.
			StatusEmulationType realSrc = src as StatusEmulationType;
			// copy back values
			DisplayText = realSrc.DisplayText;
			IsTrialVersion = realSrc.IsTrialVersion;
			TrialVersionDescription = realSrc.TrialVersionDescription;
			IsActive = realSrc.IsActive;
		}
		
		protected override void OnCopyFromSerializer(Object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			// DisplayText goes through FromSerString, while TrialVersionDescription and the two
			// flags are assigned directly.
			SerializerEmulationType realSrc = serObj as SerializerEmulationType;
			// copy back values
			DisplayText = FromSerString(realSrc.DisplayText);
			IsTrialVersion = realSrc.IsTrialVersion;
			TrialVersionDescription = realSrc.TrialVersionDescription;
			IsActive = realSrc.IsActive;
		}

		protected override void OnCopyToSerializer(Object serObj)
		{
			base.OnCopyToSerializer(serObj);
			SerializerEmulationType realTarget = serObj as SerializerEmulationType;
			realTarget.DisplayText = ToSerString(this.DisplayText);
			realTarget.IsTrialVersion = this.IsTrialVersion;
			// Passes TrialVersionDescriptionSpecified alongside the text, so the base helper
			// receives whether trial mode is on when it converts the description.
			realTarget.TrialVersionDescription = ToSerString(this.TrialVersionDescription, TrialVersionDescriptionSpecified);
			realTarget.IsActive = this.IsActive;
		}

		/// <summary>
		/// Example: setting IsTrialVersion from false to true raises IsTrialVersion, then this
		/// method re-enters itself with TrialVersionDescriptionSpecified. That name matches no
		/// case, so the chain stops after two notifications.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			switch (propertyName)
			{
				case "IsTrialVersion":
					OnPropertyChanged("TrialVersionDescriptionSpecified");
					break;
			}
		}

		#endregion
	}
}
