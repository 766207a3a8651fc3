/*
 * Exposes the method's integer Polarity property as a two-value enum choice. Reads cast the stored
 * int to a private enum, and writes cast the chosen enum back to int in the write cache.
 * Validation of the cached value is delegated to the write cache's data-error information for
 * "Polarity".
 */
namespace Agilent.LCDrivers.Fld.DriverItems {
	using System;
	using System.Collections.Generic;
	using Agilent.DriverBase.DriverItems;
	using Agilent.DriverBase.SharedObjects;
	using Agilent.LCDrivers.BusinessObjects;
	using Agilent.LCDrivers.DriverInterface;
	using Agilent.LCDrivers.DriverItems;
	using Agilent.LCDrivers.Fld.BusinessObjects;
	using Agilent.LCDrivers.Fld.Driver;
	using System.Resources;
	using Agilent.LCDrivers.Fld.BusinessObjects.Resources;

	
	/// <summary>
	///  This is the droplist to let user choose between Positive and Negative wavlength range
	/// </summary>
	public class PolarityMethodDriverItem : ComplexAutomationItemEnum<FldConfig, FldMethod> {
        // Must be here because originally the driver code generator was't able to
        // derive enum type using OriginalBOSpecification.TypeSpecification.Type
        private enum Polarity {
 		    /// <summary>
 		    /// Positive and Negative take the implicit values 0 and 1, which are the integers
 		    /// stored in Polarity. Reordering or renumbering them changes that mapping.
 		    /// </summary>
 		    Positive,
			Negative
        }


        /// <summary>
        /// The stored integer is cast straight to the enum, so a value other than 0 or 1 becomes an
        /// unnamed enum value rather than an error.
        /// </summary>
        protected override DriverResult GetCurrentValue(out Enum value) {
			value = (Polarity)this.CurrentDataRoot.Polarity;
			return DriverResult.Ok();
		}


		/// <summary>
		/// The default is taken from the method object held in Default, cast to the method type
		/// before its Polarity is read.
		/// </summary>
		protected override Enum GetDefault() {
			return (Polarity)((FldMethod)this.CurrentDataRoot.Default).Polarity;
		}
	
		protected override void GetEnumEntries(List<EnumEntry> enumEntries) {
            enumEntries.Add(new EnumEntry("Positive", Polarity.Positive,
                FldMethodResources.String_PolarityPositive));
            enumEntries.Add(new EnumEntry("Negative", Polarity.Negative,
                FldMethodResources.String_PolarityNegative));
		} 


		protected override DriverResult SetWriteCacheValue(Enum value, ApplyParamsRollbackSeverity rollbackSeverity) {
			this.DataRootWriteCache.Polarity = (int) (Polarity) value;
			return DriverResult.Ok();
		}
	

		/// <summary>
		/// Nothing is checked on the current value; only the write cache is validated.
		/// </summary>
		protected override DriverResult CheckCurrent() {
			return DriverResult.Ok();
		}


        protected override DriverResult CheckWriteCacheValidationResult() {
			return ValidateValueUsingIDataErrorInfo(this.DataRootWriteCache, "Polarity");
		}


		public override string Name {
			get {
				return FldMethodResources.Property_Polarity;
			}
		}
	} // PolarityMethodDriverItem
} // Agilent.LCDrivers.Fld.DriverItems
