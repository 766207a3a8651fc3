/*
 * Groups the UID-specific capabilities. At present it holds only the analog-output source limits.
 * The constructor creates a single AnalogOutSourceLimitsType and registers it as a nested object.
 * Both copy paths then fill that same instance in place and never replace it.
 */
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.UID.Serializer;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
	public sealed class SupportedUIDCapabilitiesType : DeviceCapabilitiesPart, ISupportedUIDCapabilities
	{
		#region Constructor
		public SupportedUIDCapabilitiesType(UIDDeviceCapabilities root)
			:
			base(root)
		{
		    // The limits object gets the shared capabilities root, not this object, so every part
		    // of the tree reports the same Root.
		    m_analogOutSourceLimits = new AnalogOutSourceLimitsType(root);
            RegisterNestedObject(m_analogOutSourceLimits);
		}
		#endregion

        #region Public Properties
        /// <summary>
        /// Gets the analog out source limits of the UID.
        /// </summary>
        /// <value>The AnalogOutSourceLimits</value>
        public AnalogOutSourceLimitsType AnalogOutSourceLimits
	    {
            get { return m_analogOutSourceLimits; }
	    }
        /// <summary>
        /// The interface view returns the same object, typed as IAnalogOutSourceLimits.
        /// </summary>
        IAnalogOutSourceLimits ISupportedUIDCapabilities.AnalogOutSourceLimits
        {
            get { return AnalogOutSourceLimits; }
        }
        #endregion

		#region Interface Methods
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

            SupportedUIDCapabilitiesType typedSrc = (SupportedUIDCapabilitiesType)src;

            // The field is readonly and is filled in place, so any reference to
            // AnalogOutSourceLimits obtained earlier sees the copied values.
            AnalogOutSourceLimits.CopyFrom(typedSrc.AnalogOutSourceLimits);
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

            Serializer.SupportedUIDCapabilitiesType typedSrc = (Serializer.SupportedUIDCapabilitiesType)serObj;

            BusinessObject.FromSerObject(AnalogOutSourceLimits, typedSrc.AnalogOutSourceLimits);
		}

		#endregion

		#region Class helpers
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]		
		public UIDDeviceCapabilities Root
		{
			get { return (UIDDeviceCapabilities)(base.Root); }
		}

		#endregion

		#region Private fields
		private readonly AnalogOutSourceLimitsType m_analogOutSourceLimits;
		#endregion
	}
}
