/*
 * Describes what a fraction collector device can do: a block of supported features, the installed
 * wellplate resources and a list of supported peak detectors. All three are created in the
 * constructor against the same capabilities root and registered as nested objects. Copying from
 * another instance or from the serializer fills those parts in place, and new peak detector
 * entries are made through CreatePeakDetector. Callers of the interface see the detector list only
 * through a read-only wrapper, while the class itself exposes the underlying BindingList.
 */
using System;
using System.ComponentModel;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

using Ser = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	public interface IFractionCollectorDeviceCapability : ILCDeviceCapability
	{
		ISupportedFractionCollectorCapabilities SupportedFractionCollectorCapabilities { get; }
		IReadOnlyBindingList<IPeakDetectorCapability> SupportedPeakDetectors { get; }
	}

    public sealed class FractionCollectorDeviceCapabilityType : LCDeviceCapabilityBaseType, IFractionCollectorDeviceCapability
	{
		internal FractionCollectorDeviceCapabilityType(FractionCollectorDeviceCapabilities root)
		: base(root)
		{
			// Each part is given the same root, and the readonly fields keep these instances for
			// the whole life of this capability.
			this.m_supportedFractionCollectorCapabilities = new SupportedFractionCollectorCapabilitiesType(root);
			this.m_installedWellplatesResources = new FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources(root);
			this.m_supportedPeakDetectors = new BindingListWithReadOnlyInterface<PeakDetectorCapabilityType, IPeakDetectorCapability>();
			this.RegisterNestedObject(this.m_supportedFractionCollectorCapabilities);
			this.RegisterNestedObject(this.m_installedWellplatesResources);
			this.RegisterNestedObjectList(this.m_supportedPeakDetectors);

		}

		/// <summary>
		/// Factory override that yields a new instance of this type; the root must be a
		/// FractionCollectorDeviceCapabilities or the cast throws.
		/// </summary>
		protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
		{
			return new FractionCollectorDeviceCapabilityType((FractionCollectorDeviceCapabilities)root);
		}
		
		private readonly SupportedFractionCollectorCapabilitiesType m_supportedFractionCollectorCapabilities;

			/// <remarks>
			/// SerType: FractionCollectorDeviceType.SupportedFractionCollectorCapabilities
			/// BOType: FractionCollector.SupportedFractionCollectorCapabilitiesType
			///</remarks>
			public SupportedFractionCollectorCapabilitiesType SupportedFractionCollectorCapabilities
			{
				get
				{
					return this.m_supportedFractionCollectorCapabilities;
				}
			}
			ISupportedFractionCollectorCapabilities IFractionCollectorDeviceCapability.SupportedFractionCollectorCapabilities
			{
				get
				{
					return this.SupportedFractionCollectorCapabilities;
				}
			}

		
			/// <remarks>
			/// SerType: FractionCollectorDeviceType.InstalledWellplatesResources
			/// BOType: FractionCollector.FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources
			///</remarks>
			private readonly FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources m_installedWellplatesResources;
			/// <summary>
			/// Internal, so only code in this assembly can reach the wellplate resources; the
			/// interface does not expose them.
			/// </summary>
			internal FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources InstalledWellplatesResources
			{
				get
				{
					return this.m_installedWellplatesResources;
				}
			}

		private readonly BindingListWithReadOnlyInterface<PeakDetectorCapabilityType, IPeakDetectorCapability> m_supportedPeakDetectors;

			/// <remarks>
			/// SerType: FractionCollectorDeviceType.SupportedPeakDetectors
			/// BOType: FractionCollector.PeakDetectorCapabilityType[]
			///</remarks>
			public BindingList<PeakDetectorCapabilityType> SupportedPeakDetectors
			{
				get
				{
					// Hands out the wrapper's InnerList, the mutable list that ListHelper fills
					// during both copy methods.
					return this.m_supportedPeakDetectors.InnerList;
				}
			}
			IReadOnlyBindingList<IPeakDetectorCapability> IFractionCollectorDeviceCapability.SupportedPeakDetectors
			{
				get
				{
					return this.m_supportedPeakDetectors;
				}
			}
		
		public override bool IsExternalContactsBoardSupported
		{
			get
			{
				// Answered from the nested supported-capabilities part, so it reflects whatever
				// the last copy or setter wrote there.
				return this.SupportedFractionCollectorCapabilities.IsExternalContactsBoardSupported;
			}
		}

		private PeakDetectorCapabilityType CreatePeakDetector(Type type, int index)
		{
			// Used as the CreateBODelegate when the list copies need new entries; each new
			// detector is bound to this capability's root, cast back to
			// FractionCollectorDeviceCapabilities.
			return new PeakDetectorCapabilityType((FractionCollectorDeviceCapabilities)this.Root);
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			FractionCollectorDeviceCapabilityType t = (FractionCollectorDeviceCapabilityType)src;
			this.SupportedFractionCollectorCapabilities.CopyFrom(t.SupportedFractionCollectorCapabilities);
			this.InstalledWellplatesResources.CopyFrom(t.InstalledWellplatesResources);
			// ListHelper copies the source detectors into this list, using CreatePeakDetector to
			// make each new element it needs.
			ListHelper.CopyFrom<PeakDetectorCapabilityType>(this.SupportedPeakDetectors, t.SupportedPeakDetectors, new CreateBODelegate<PeakDetectorCapabilityType>(this.CreatePeakDetector));
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Ser.FractionCollectorDeviceCapabilityType s = (Ser.FractionCollectorDeviceCapabilityType)serObj;
			// The supported-capabilities part is filled through its own FromSerializer call, while
			// the wellplate part goes through FromSerObject.
			this.SupportedFractionCollectorCapabilities.FromSerializer(s.SupportedFractionCollectorCapabilities);
			FromSerObject(this.InstalledWellplatesResources, s.InstalledWellplatesResources);
			ListHelper.CopyFromSerializer<PeakDetectorCapabilityType>(this.SupportedPeakDetectors, s.SupportedPeakDetectors, new CreateBODelegate<PeakDetectorCapabilityType>(this.CreatePeakDetector));
		}
    }
}
