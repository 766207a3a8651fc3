/*
 * Holds the VWD module configuration and a private capability factory through which the
 * configuration layer builds VwdConfig instances. It copies the external-contacts-board flag
 * between instances and serializer objects, and exposes the device capability as the VWD-specific
 * type. When the application setting for VWD scans is on, it adds a configuration entry for each
 * spectrum and spectrum-monitor trace the device declares, appending them to the lists the base
 * class fills.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using S = Agilent.LCDrivers.Vwd.Serializer;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
	public sealed class VwdConfig : LCConfigBaseType, IVwdConfiguration
	{
		/// <summary>
		/// The constructor is internal, so code outside this assembly obtains instances through the
		/// nested capability's CreateConfig.
		/// </summary>
		internal VwdConfig( IConfigurationCapability configCapability, bool isInfrastructure, VwdDeviceCapabilityType deviceCapability, VwdConfig defaultData ) :
			base( configCapability, isInfrastructure, deviceCapability, defaultData )
		{
		}

		internal static IConfigurationCapability CreateConfigurationCapability( System.IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType )
		{
			return new MyConfigurationCapability( serviceprovider, service, boAccess, moduleType );
		}

		private class MyConfigurationCapability : ConfigPart.ConfigurationCapabilityBase
		{
			public MyConfigurationCapability( System.IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType )
				: base( serviceprovider, service, boAccess, moduleType )
			{ }

			/// <summary>
			/// Casts the base-typed arguments to their VWD types. A capability or default of
			/// another type throws InvalidCastException, while a null default passes through the
			/// cast as null.
			/// </summary>
			protected override ConfigBaseType CreateConfig( bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData )
			{
				return new VwdConfig( this, isInfrastructure, ( VwdDeviceCapabilityType )deviceCapability, ( VwdConfig )defaultData );
			}
		}

		#region BusinessObject
		protected override void OnCopyFrom( IBusinessObject src )
		{
			base.OnCopyFrom( src );
			IsExternalContactsBoardInstalled = (( VwdConfig )src).IsExternalContactsBoardInstalled;
		}

		protected override void OnCopyFromSerializer( object serObj )
		{
			base.OnCopyFromSerializer( serObj );
			// FromSerBool converts the serializer's form of the flag on the way in. The write-back
			// in OnCopyToSerializer assigns the property with no conversion call.
			IsExternalContactsBoardInstalled = FromSerBool( (( S.VwdConfig )serObj).IsExternalContactsBoardInstalled );
		}

		protected override void OnCopyToSerializer( object serObj )
		{
			base.OnCopyToSerializer( serObj );
			( (S.VwdConfig )serObj ).IsExternalContactsBoardInstalled = IsExternalContactsBoardInstalled;
		}

		protected override object CreateSerializerObject()
		{
			return new S.VwdConfig();
		}
		#endregion

		/// <summary>
		/// Excluded from limit checks and reports. It only narrows the base capability to the VWD
		/// type and throws InvalidCastException if the base holds another type.
		/// </summary>
		[NoLimitCheck( true )]
		[IncludeIntoReport( false )]
		public VwdDeviceCapabilityType DeviceCapability
		{
			get
			{
				return ( VwdDeviceCapabilityType )base.DeviceCapability;
			}
		}

		/// <summary>
		/// Update the module configuration contents of cap with the used capabilities.
		/// </summary>
		/// <param name="chromTraces">Chromatogram traces of the module.</param>
		/// <param name="auxTraces">Aux traces of the module.</param>
		/// <param name="monitorTraces">Monitor traces of the module.</param>
		/// <param name="spectraTraces">Spectrum traces of the module.</param>
		/// <param name="spectraMonitorTraces">Monitor spectrum traces of the module.</param>
		/// <param name="expectedTraces">Expected trace of the module.</param>
		protected override void OnUpdateConfigCapabilities( System.Collections.Generic.IList<ConfigSignalProperties> chromTraces,
			System.Collections.Generic.IList<ConfigSignalProperties> auxTraces,
			System.Collections.Generic.IList<ConfigSignalProperties> monitorTraces,
			System.Collections.Generic.IList<ConfigSpectrumProperties> spectraTraces,
			System.Collections.Generic.IList<ConfigSpectrumProperties> spectraMonitorTraces,
			System.Collections.Generic.IList<ConfigExpectedTracesProperties> expectedTraces )
		{
			// The base traces are added first, so the spectrum entries below land after them in
			// each list.
			base.OnUpdateConfigCapabilities( chromTraces, auxTraces, monitorTraces, spectraTraces, spectraMonitorTraces, expectedTraces );

			// hw-module-spectra
			if ( ApplicationCustomization.ApplicationCustomization.Settings.VWDScanEnabled )
			{
				// Reads capabilities from the root configuration, not from this object. Each
				// declared spectrum gets its own new ConfigSpectrumProperties, tied to that root
				// and filled from the capability entry.
				foreach ( SpectrumProperties spec in ((VwdDeviceCapabilityType)this.Root.DeviceCapability).Spectra )
				{
					ConfigSpectrumProperties config = new ConfigSpectrumProperties( this.Root );
					config.CopyFromDeviceCapabilities( spec );
					spectraTraces.Add( config );
				}				
				foreach ( SpectrumProperties spec in ((VwdDeviceCapabilityType)this.Root.DeviceCapability).SpectraMonitor )
				{
					ConfigSpectrumProperties config = new ConfigSpectrumProperties( this.Root );
					config.CopyFromDeviceCapabilities( spec );
					spectraMonitorTraces.Add( config );
				}
			}
		}

	}
}
