/*
 * Root capabilities object for the DAD driver. It overrides the base factory hook so that each
 * device capability it creates is a DadDeviceCapabilityType bound to this root.
 */
namespace Agilent.LCDrivers.Dad.BusinessObjects
{
using System.Xml.Serialization;
using System.Xml.Schema;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
		
#pragma warning disable 109

public sealed class DadDeviceCapabilities : LCCapabilitiesBaseType {

	internal DadDeviceCapabilities(IBOService service) : base(service) {
	} // DadDeviceCapabilities


	protected override DeviceCapabilityBaseType OnCreateDeviceCapability() {
		return new DadDeviceCapabilityType(this);
	} // OnCreateDeviceCapability
} // DadDeviceCapabilities

} // namespace
