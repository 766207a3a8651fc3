/*
 * Sets up the automation engine for method data, with separate current and write cache method
 * roots and driver items loaded from the MethodDriverItems XML resources. Property names and value
 * texts come from the supplied IGenericReportableBO, and any exception it throws becomes a false
 * return with null output.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;

namespace Agilent.DriverBase.DriverItems
{
	public sealed class MethodAutomationEngine : AutomationEngine
	{
		public MethodAutomationEngine( IConfiguration config, IMethod currentDataRoot,IMethod dataRootWriteCache,AutomationEngineMode mode,IGenericReportableBO propertyNameResolution)
			: base(new DriverItemsFromXMLResourcesSource(config,"MethodDriverItems"),config,currentDataRoot,dataRootWriteCache,mode)
		{
			m_propertyNameResolution = propertyNameResolution;
		}

		private readonly IGenericReportableBO m_propertyNameResolution;

		protected override bool GetPropertyName(string propertyPath, out string propertyName)
		{
			try
			{
				propertyName = m_propertyNameResolution.GetPropertyName(propertyPath);
				return true;
			}
			catch(Exception)
			{
				propertyName = null;
				return false;
			}
		}
		protected override bool GetValueText(string propertyPath,object value,string formatString,out string valueText)
		{
			try
			{
				bool isDefault;
				string ignoreName;
				string valueTextLocal;
				m_propertyNameResolution.GetReportPropertyAttributes(propertyPath, value, formatString,out ignoreName,out valueTextLocal,out isDefault);

				// A value flagged as default yields no text, so the caller gets false just as on
				// failure; the resolved name is discarded.
				if( isDefault )
				{
					valueText = null;
					return false;
				}

				valueText = valueTextLocal;
				return true;
			}
			catch(Exception)
			{
				valueText = null;
				return false;
			}
		}
	}
}
