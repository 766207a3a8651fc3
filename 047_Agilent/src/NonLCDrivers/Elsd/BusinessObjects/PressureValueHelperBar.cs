/*
 * Supplies a DisplayValueHelper with its display unit for a pressure property, taking the unit
 * from the ELSD configuration at call time instead of fixing it to bar, so a change to the
 * configured unit changes the unit returned.
 */
using System;
using System.Windows.Forms;
using Agilent.LabDeviceToolkit;

using RapidControlIF;
using Agilent.LabDeviceToolkit.Common;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
	internal sealed class PressureValueHelperBar : DisplayValueHelper
	{
		public PressureValueHelperBar(IConfiguration config, IBusinessObjectWithUnits host, string propertyName) :
			base(config, host, propertyName) {}

		protected override UnitEnum GetDisplayUnit()
		{
		    // The cast needs Configuration to implement IElsdConfig, or it throws
		    // InvalidCastException; a configured unit other than bar, psi or kPa throws
		    // ArgumentException.
		    switch (((IElsdConfig)this.Configuration).PressureUnit)
			{
				case ElsdConfigPressureUnit.Unit_Bar:
					return UnitEnum.Pressure_bar;
				case ElsdConfigPressureUnit.Unit_Psi:
					return UnitEnum.Pressure_psi;
				case ElsdConfigPressureUnit.Unit_KPa:
					return UnitEnum.Pressure_kPa;
				default:
					throw new ArgumentException(String.Format("Unknown unit enum {0} used", ((IElsdConfig)this.Configuration).PressureUnit.ToString()));
			}
		}
	}
}
