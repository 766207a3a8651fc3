/*
 * Exposes the method's integer Polarity field as an enumerated setting with Positive and Negative
 * entries. Reads cast the stored integer from CurrentDataRoot, and the default comes from its
 * Default. Writes store the enum's number into DataRootWriteCache. Validation of that cache uses
 * its IDataErrorInfo result for the Polarity property.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.Vwd.BusinessObjects;
using Agilent.LCDrivers.Vwd.BusinessObjects.Resources;
using Agilent.LCDrivers.Foundation.BusinessObjects;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverItems;

namespace Agilent.LCDrivers.Vwd.DriverItems
{
	public class PolarityMethodDriverItem : ComplexAutomationItemEnum<VwdConfig,VwdMethod>
	{
		#region Private Enums, Classes

		/// <summary>
		/// Conversion is by plain cast both ways, so these numbers must match the integers stored
		/// in the method's Polarity field.
		/// </summary>
		private enum Polarity
		{
			Positive = 0,
			Negative = 1
		}

		#endregion Private Enums, Classes

		protected override ParamSetterResult GetCurrentValue(out Enum value)
		{
			// A stored integer other than 0 or 1 still casts without error and yields an unnamed
			// enum value.
			value = (Polarity)CurrentDataRoot.Polarity;
			return DriverItemResult.Ok();
		}

		protected override Enum GetDefault()
		{
			return (Polarity)CurrentDataRoot.Default.Polarity;
		}

		protected override void GetEnumEntries(List<EnumEntry> enumEntries)
		{
			enumEntries.Add(new EnumEntry("Positive",										Polarity.Positive,							VwdMethodResources.String_PolarityPositive));
			enumEntries.Add(new EnumEntry("Negative",										Polarity.Negative,							VwdMethodResources.String_PolarityNegative));
		}

		protected override ParamSetterResult SetWriteCacheValue(Enum value, ErrorSeverity rollbackSeverity)
		{
			// Stores the enum's number, e.g. Negative is written as 1.
			DataRootWriteCache.Polarity = (int) (Polarity) value;
			return DriverItemResult.Ok();
		}

		protected override ParamSetterResult CheckCurrent()
		{
		  return (DriverItemResult.Ok());
		}

 		protected override ParamSetterResult CheckWriteCacheValidationResult()
		{
			return ValidateValueUsingIDataErrorInfo(DataRootWriteCache, "Polarity");
		}	

		public override string Name
		{
			get{
				return VwdMethodResources.Property_Polarity;}
		}
	}
}
