/*
 * Adds reporting hooks. Subclasses supply localized names, values and module attributes, and
 * report creation hands this object and the root to ReportingEngine.
 */
using System;

namespace Agilent.DriverBase.DriverBaseBO
{
	public abstract class DriverReportableBaseBO<TBORoot> : DriverBaseBO<TBORoot>, IGenericReportableBO
		where TBORoot : BusinessObject, IBusinessObject
	{
		#region constructors
		protected DriverReportableBaseBO()
		{
		}
		#endregion

		#region IGenericReportableBO Members

		/// <summary>
		/// Dots become underscores before the lookup, so "Pump.Flow" is looked up as "Pump_Flow".
		/// Returns null when the property is excluded from the report.
		/// </summary>
		string IGenericReportableBO.GetPropertyName(string propertyName)
		{
			string localizedName;
			bool bExcludeFromReport;
			GetReportPropertyName(propertyName.Replace('.','_'), out localizedName, out bExcludeFromReport);
			if (bExcludeFromReport)
			{
				return null;
			}
			return localizedName;
		}

		public abstract void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string LocalizedName, out string LocalizedValue, out bool bExcludeFromReport);
		
		public abstract void GetReportPropertyName(string propertyName, out string LocalizedName, out bool bExcludeFromReport);

		public abstract void GetReportModuleAttributes(out string moduleDisplayName, out string moduleType);

		public virtual IReport CreateReport(TBORoot method)
		{
			return ReportingEngine.CreateReport(this, method);
		}

		IReport IGenericReportableBO.CreateReport(IBusinessObject obj)
		{
			// Throws InvalidCastException if obj is not a TBORoot.
			return CreateReport((TBORoot)obj);
		}

		#endregion
	}
}
