/*
 * Holds the diagnostics test limits of a DAD device: a list of holmium wavelength limits and a
 * list of lamp intensity limits. Each list is editable through its public BindingList and
 * read-only through the explicit IDadDiagnostics members, and both views share the same entries.
 * Copying fills both lists from another instance or from a serializer object, creating new entries
 * bound to the DAD root.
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
/// Diagnostics capabilities of the device.
/// </summary>

public sealed class DadDiagnosticsType : DeviceCapabilitiesPart, IDadDiagnostics {

	private readonly BindingListWithReadOnlyInterface<LCHolmiumWavelengthLimitType, ILCHolmiumTestLimits> m_holmiumLimitsField =
		new BindingListWithReadOnlyInterface<LCHolmiumWavelengthLimitType, ILCHolmiumTestLimits>();


	private readonly BindingListWithReadOnlyInterface<LCIntensityLimitType, ILCIntensityTestLimits> m_lampIntensityLimitsField =
		new BindingListWithReadOnlyInterface<LCIntensityLimitType,  ILCIntensityTestLimits>();


	/// <summary>
	/// Both lists are registered with the base as nested object lists here, before any copy path
	/// can fill them.
	/// </summary>
	internal DadDiagnosticsType(DadDeviceCapabilities root) : base(root) {
		RegisterNestedObjectList(m_lampIntensityLimitsField);
		RegisterNestedObjectList(m_holmiumLimitsField);
	} // DadDiagnosticsType


	#region Properties
	public BindingList<LCIntensityLimitType> LampIntensityLimits {
		get { return m_lampIntensityLimitsField.InnerList; }
	} // LampIntensityLimits


	public BindingList<LCHolmiumWavelengthLimitType> HolmiumLimits {
		get { return m_holmiumLimitsField.InnerList; }
	} // HolmiumLimits


	/// <summary>
	/// IDadDiagnostics calls this list IntensityLimits; it is the same list as LampIntensityLimits.
	/// </summary>
	IReadOnlyBindingList<ILCIntensityTestLimits> IDadDiagnostics.IntensityLimits {
		get { return m_lampIntensityLimitsField; }
	} // IntensityLimits


	IReadOnlyBindingList<ILCHolmiumTestLimits> IDadDiagnostics.HolmiumLimits {
		get { return m_holmiumLimitsField; }
	} // HolmiumLimits


	/// <summary>
	/// Hides the base Root with a typed one; the cast holds because the only constructor takes a
	/// DadDeviceCapabilities root.
	/// </summary>
	[IncludeIntoReportAttribute(false)]
	[NoLimitCheckAttribute(true)]
	public new DadDeviceCapabilities Root {
		get { return (DadDeviceCapabilities)base.Root; }
	} // Root
	#endregion


	#region Copy and Serializer implementation

	/// <summary>
	/// Item factories for ListHelper; the type and index arguments are not used, and each new limit
	/// entry is bound to the typed Root.
	/// </summary>
	private LCHolmiumWavelengthLimitType CreateHolmiumEntry(Type type, int index) {
		return new LCHolmiumWavelengthLimitType(Root);
	} // CreateHolmiumEntry


	private LCIntensityLimitType CreateLampIntensityEntry(Type type, int index) {
		return new LCIntensityLimitType (Root);
	} // CreateLampIntensityEntry


	protected override void OnCopyFrom(IBusinessObject src) {
		base.OnCopyFrom(src);
		DadDiagnosticsType dadSrc = (DadDiagnosticsType)src;
		ListHelper.CopyFrom(HolmiumLimits, dadSrc.HolmiumLimits, 
			CreateHolmiumEntry);

		ListHelper.CopyFrom(LampIntensityLimits,
			dadSrc.LampIntensityLimits, CreateLampIntensityEntry);
	} // OnCopyFrom


	/// <summary>
	/// serObj must be a Serializer.DadDiagnosticsType or the cast throws.
	/// </summary>
	protected override void OnCopyFromSerializer(object serObj) {
		base.OnCopyFromSerializer(serObj);
		Serializer.DadDiagnosticsType ser = (Serializer.DadDiagnosticsType)serObj;
		ListHelper.CopyFromSerializer(LampIntensityLimits, 
			ser.LampIntensityLimits, CreateLampIntensityEntry);

		ListHelper.CopyFromSerializer(HolmiumLimits, ser.HolmiumLimits, 
			CreateHolmiumEntry);
	} // OnCopyFromSerializer

	#endregion
} // DadDiagnosticsType

} // namespace
