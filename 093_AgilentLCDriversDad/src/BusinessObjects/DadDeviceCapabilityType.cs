/*
 * Describes what a DAD device can do: two spectrum lists, a SupportedDadCapabilitiesType flag set
 * and a DadDiagnosticsType with test limits. All four are created in the constructor and
 * registered with the base as nested objects. Public properties hand out the editable lists, and
 * the explicit IDadDeviceCapability members hand out read-only wrappers over the same entries.
 * Both copy paths run the base copy first, then fill each part from another instance or from a
 * serializer object.
 */
namespace Agilent.LCDrivers.Dad.BusinessObjects
{
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

#pragma warning disable 109

/// <summary>
/// Capabilities of dad device
/// </summary>

public sealed class DadDeviceCapabilityType : LCDeviceCapabilityBaseType, IDadDeviceCapability {


	private readonly SupportedDadCapabilitiesType m_supportedDadCapabilities;



	private readonly DadDiagnosticsType m_diagnosticsField;



	/// <summary>
	/// InnerList is the editable view returned by Spectra, and the wrapper itself is the read-only
	/// view returned through IDadDeviceCapability, so both views share one set of entries.
	/// </summary>
	private readonly BindingListWithReadOnlyInterface<SpectrumProperties, ISpectrumProperties> m_spectra =
		new BindingListWithReadOnlyInterface<SpectrumProperties, ISpectrumProperties>();


	private readonly BindingListWithReadOnlyInterface<SpectrumProperties, ISpectrumProperties> m_spectraMonitor = 
		new BindingListWithReadOnlyInterface<SpectrumProperties, ISpectrumProperties>();


	/// <summary>
	/// Both nested parts are given the same root as this capability, not this object.
	/// </summary>
	internal DadDeviceCapabilityType(DadDeviceCapabilities root)
		: base(root) {

			m_supportedDadCapabilities = new SupportedDadCapabilitiesType(root);

			m_diagnosticsField = new DadDiagnosticsType(root);

			// A nested list or part added later is not registered with the base unless it gets its
			// own call here.
			RegisterNestedObjectList(m_spectra);
			RegisterNestedObjectList(m_spectraMonitor);
			RegisterNestedObject(m_supportedDadCapabilities);
			RegisterNestedObject(m_diagnosticsField);
	} // DadDeviceCapabilityType


	/// <summary>
	/// Clone factory for the base; the cast throws InvalidCastException for any root that is not a
	/// DadDeviceCapabilities.
	/// </summary>
	protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root) {
		return new DadDeviceCapabilityType((DadDeviceCapabilities)root);
	} // CreateDeviceCapability


	#region Spectra and SpectraMonitor


	public BindingList<SpectrumProperties> Spectra {
		get { return m_spectra.InnerList; }
	} // Spectra

	IReadOnlyBindingList<ISpectrumProperties> IDadDeviceCapability.Spectra {
		get { return m_spectra; }
	} // Spectra


	public BindingList<SpectrumProperties> SpectraMonitor {
		get { return m_spectraMonitor.InnerList; }
	} // SpectraMonitor

	IReadOnlyBindingList<ISpectrumProperties> IDadDeviceCapability.SpectraMonitor {
		get { return m_spectraMonitor; }
	} // SpectraMonitor

	#endregion

	public SupportedDadCapabilitiesType SupportedDadCapabilities {
		get { return m_supportedDadCapabilities; }
	} // SupportedDadCapabilities

	IDadDiagnostics IDadDeviceCapability.Diagnostics {
		get { return Diagnostics; }
	} // Diagnostics


	public DadDiagnosticsType Diagnostics {
		get { return m_diagnosticsField; }
	} // Diagnostics

	ISupportedDadCapabilities IDadDeviceCapability.SupportedDadCapabilities {
		get { return m_supportedDadCapabilities; }
	} // SupportedDadCapabilities


	public IDadDiagnostics DiagnosticCapabilities {
		get { return m_diagnosticsField; }
	} // DiagnosticCapabilities

	/// <summary>
	/// Counts the inherited ChromTraces list, so it has no field of its own and always follows that
	/// list's size.
	/// </summary>
	public int  NumberOfSignalsSupported {
		get { return ChromTraces.Count; }
	} // NumberOfSignalsSupported

	public bool  IsSignalNormalizationSupported {
		get { return m_supportedDadCapabilities.IsSignalNormalizationSupported; }
	} // IsSignalNormalizationSupported


	public override bool IsExternalContactsBoardSupported {
		get { return m_supportedDadCapabilities.IsExternalContactsBoardSupported; }
	} // IsExternalContactsBoardSupported


    #region Copy implementation


    /// <summary>
    /// Item factory for ListHelper; the type and index arguments are ignored, and every new entry
    /// is bound to Root.
    /// </summary>
    private SpectrumProperties CreateSpectrumProperty(Type type, int index) {
		return new SpectrumProperties(Root);
	} // CreateSpectrumProperty


	/// <summary>
	/// src must be a DadDeviceCapabilityType or the cast throws; the base state is copied before
	/// the DAD parts.
	/// </summary>
	protected override void OnCopyFrom(IBusinessObject src) {
		base.OnCopyFrom(src);
		DadDeviceCapabilityType srcDadCapabilities = (DadDeviceCapabilityType)src;
		m_supportedDadCapabilities.CopyFrom(srcDadCapabilities.SupportedDadCapabilities);

		ListHelper.CopyFrom(Spectra, srcDadCapabilities.Spectra, CreateSpectrumProperty);
		ListHelper.CopyFrom(SpectraMonitor, srcDadCapabilities.SpectraMonitor, CreateSpectrumProperty);
		Diagnostics.CopyFrom(srcDadCapabilities.Diagnostics);
	} // OnCopyFrom

	protected override void OnCopyFromSerializer(object serObj) {
		base.OnCopyFromSerializer(serObj);
		Serializer.DadDeviceCapabilityType ser = (Serializer.DadDeviceCapabilityType)serObj;
		m_supportedDadCapabilities.FromSerializer(ser.SupportedDadCapabilities);

		ListHelper.CopyFromSerializer(Spectra, ser.Spectra, CreateSpectrumProperty);
		ListHelper.CopyFromSerializer(SpectraMonitor, ser.SpectraMonitor, CreateSpectrumProperty);
		Diagnostics.FromSerializer(ser.Diagnostics);
	} // OnCopyFromSerializer
	#endregion
} // class DadDeviceCapabilityType

} // namespace
