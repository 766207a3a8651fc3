/*
 * Exposes a method's detector polarity as a two-value automation enum, converting between the
 * integer stored on the method data and a private Polarity enum. Reads come from CurrentDataRoot,
 * while writes go to DataRootWriteCache and are validated there through IDataErrorInfo.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.DriverBaseBO;
using System.Resources;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.Fld.DriverItems
{
    public class PolarityMethodDriverItem : ComplexAutomationItemEnum<FldConfig, FldMethod>
    {
        /// <summary>
        /// The members take the implicit values 0 and 1, so a stored integer 0 maps to Positive and
        /// 1 maps to Negative, in both directions.
        /// </summary>
        private enum Polarity
        {
            Positive,
            Negative
        }

        protected override IAutomationItemResult GetCurrentValue(out Enum value)
        {
            value = (Polarity)this.CurrentDataRoot.Polarity;
            return AutomationItemResult.Ok();
        }

        protected override Enum GetDefault()
        {
            // The default comes from the Default method attached to the current data root, reached
            // by casting through MethodBaseType to FldMethod.
            return (Polarity)((FldMethod)((MethodBaseType)this.CurrentDataRoot).Default).Polarity;
        }

        protected override void GetEnumEntries(List<EnumEntry> enumEntries)
        {
            enumEntries.Add(new EnumEntry("Positive", Polarity.Positive, FldMethodResources.String_PolarityPositive));
            enumEntries.Add(new EnumEntry("Negative", Polarity.Negative, FldMethodResources.String_PolarityNegative));
        }

        protected override IAutomationItemResult SetWriteCacheValue(Enum value, AutomationItemResultEnum rollbackSeverity)
        {
            this.DataRootWriteCache.Polarity = (int)(Polarity)value;
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// The current value is not checked here, and this method always reports Ok.
        /// </summary>
        protected override IAutomationItemResult CheckCurrent()
        {
            return AutomationItemResult.Ok();
        }

        protected override IAutomationItemResult CheckWriteCacheValidationResult()
        {
            return ValidateValueUsingIDataErrorInfo(this.DataRootWriteCache, "Polarity");
        }

        public override string Name
        {
            get { return FldMethodResources.Property_Polarity; }
        }
    }
}
