/*
 * Holds the capability data for one fraction collector device as three nested parts: the
 * supported-capabilities object, the installed-wellplate resources and a list of peak detector
 * capabilities. The constructor builds every part against the same root and registers it with the
 * base class. Data arrives either from another object of this type or from the matching serializer
 * object. Both paths run the base copy first, then copy each nested part in the same order, and
 * build new detector entries with CreatePeakDetector. Callers using the interface get the
 * capabilities object and only a read-only view of the detector list.
 */
using System;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Ser=Agilent.LCDrivers.FractionCollector.Serializer;  // Serializer type

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>FractionCollectorDeviceCapabilityType specifies the device capabilities data-object for a generic FC</summary>
	public sealed class FractionCollectorDeviceCapabilityType : LCDeviceCapabilityBaseType, IFractionCollectorDeviceCapability
	{
		#region Public members
		internal FractionCollectorDeviceCapabilityType(FractionCollectorDeviceCapabilities root)
			: base (root)
		{
			m_supportedFractionCollectorCapabilities = new SupportedFractionCollectorCapabilitiesType(root);
			m_installedWellplatesResources = new FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources(root);
			m_supportedPeakDetectors = new BindingListWithReadOnlyInterface<PeakDetectorCapabilityType, IPeakDetectorCapability>();

			// Each part is handed to the base class so it is included in the base's handling of
			// nested objects; a part added later needs the same call here.
			RegisterNestedObject(m_supportedFractionCollectorCapabilities);
			RegisterNestedObject(m_installedWellplatesResources);
			RegisterNestedObjectList(m_supportedPeakDetectors);
		}
		#endregion

		#region Business Object Overrides
		/// <summary>Called from ApplyOperation to clone the device capability</summary>
		/// <param name="root">Root object for the device capability</param>
		protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
		{
			// The cast requires the root to be a FractionCollectorDeviceCapabilities; any other
			// root type throws InvalidCastException.
			return new FractionCollectorDeviceCapabilityType((FractionCollectorDeviceCapabilities)root);
		}
		#endregion

		#region IFractionCollectorDeviceCapability members 
		private readonly SupportedFractionCollectorCapabilitiesType m_supportedFractionCollectorCapabilities;
		private readonly FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources m_installedWellplatesResources;
		private readonly BindingListWithReadOnlyInterface<PeakDetectorCapabilityType, IPeakDetectorCapability> m_supportedPeakDetectors;

		public SupportedFractionCollectorCapabilitiesType SupportedFractionCollectorCapabilities 
		{
			get { return m_supportedFractionCollectorCapabilities; }
		}

		ISupportedFractionCollectorCapabilities IFractionCollectorDeviceCapability.SupportedFractionCollectorCapabilities
		{
			get { return SupportedFractionCollectorCapabilities; }
		}

		internal FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources InstalledWellplatesResources 
		{
			get { return m_installedWellplatesResources; }
		}

		/// <summary>
		/// The public property returns the mutable inner list, while the explicit interface
		/// property below returns the read-only wrapper around the same list.
		/// </summary>
		public BindingList<PeakDetectorCapabilityType> SupportedPeakDetectors 
		{
			get { return m_supportedPeakDetectors.InnerList; }
		}

		IReadOnlyBindingList<IPeakDetectorCapability> IFractionCollectorDeviceCapability.SupportedPeakDetectors
		{
			get { return m_supportedPeakDetectors; }
		}
		#endregion

		#region ILCDeviceCapability members
		public override bool IsExternalContactsBoardSupported
		{
			// Has no field of its own; the value is always read live from the nested
			// supported-capabilities part.
			get { return SupportedFractionCollectorCapabilities.IsExternalContactsBoardSupported; }
		}
		#endregion

		#region BOListHelper.CreateBO
		/// <summary>
		/// Factory passed to ListHelper. It ignores the type and index arguments and builds each
		/// new entry against this object's root, which must be a
		/// FractionCollectorDeviceCapabilities.
		/// </summary>
		private PeakDetectorCapabilityType CreatePeakDetector(System.Type type, int index)
		{
			return new PeakDetectorCapabilityType((FractionCollectorDeviceCapabilities)Root);
		}
		#endregion

		#region ConfigPart members
		/// <summary>Copy from a business object</summary>
		/// <param name="src">Source business object</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			// The source must be of this same type, otherwise the cast throws.
			FractionCollectorDeviceCapabilityType csrc = (FractionCollectorDeviceCapabilityType)src;
			SupportedFractionCollectorCapabilities.CopyFrom(csrc.SupportedFractionCollectorCapabilities);
			InstalledWellplatesResources.CopyFrom(((FractionCollectorDeviceCapabilityType)src).InstalledWellplatesResources);
			// ListHelper fills this object's detector list from the source list and uses
			// CreatePeakDetector whenever it needs a new entry.
			ListHelper.CopyFrom(SupportedPeakDetectors, csrc.SupportedPeakDetectors, CreatePeakDetector);
		}

		/// <summary>Copy from the corresponding serializer object</summary>
		/// <param name="serObj">Source serializer object</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Ser.FractionCollectorDeviceCapabilityType ser = (Ser.FractionCollectorDeviceCapabilityType)serObj;
			SupportedFractionCollectorCapabilities.FromSerializer(ser.SupportedFractionCollectorCapabilities);
			// The wellplate resources are loaded through the base helper FromSerObject, not by
			// calling a method on the part directly.
			FromSerObject(InstalledWellplatesResources, ((Ser.FractionCollectorDeviceCapabilityType)serObj).InstalledWellplatesResources);
			ListHelper.CopyFromSerializer(SupportedPeakDetectors, ser.SupportedPeakDetectors, CreatePeakDetector);
		}
		#endregion
	}
}
