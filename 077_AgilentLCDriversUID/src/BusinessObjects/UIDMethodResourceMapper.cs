/*
 * Resource mapper for method properties that handles Peakwidth itself. The property's integer code
 * is turned into a localized text from the method resources, while every other property falls
 * through to the base ResourceMapper. The configuration passed to the constructor is kept in a
 * field for the mapper's lifetime.
 */
using System;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
	public class UIDMethodResourceMapper : ResourceMapper
	{
		#region Fields
		private readonly UIDConfig m_config;  
		#endregion

		public UIDMethodResourceMapper(ResourceManager resourceManager, UIDConfig config)
			: base(resourceManager)
		{
			m_config = config;
		}

		#region ResourceMapper Members

		public override void GetPropertyStrings(string propertyName, object propertyValue, int rowIndex, string formatString, out string localizedName, out string localizedValue)
		{
            switch (propertyName)
            {
                case "Peakwidth":
                    localizedName = GetPropertyName(propertyName);
				    // The unboxing cast needs a boxed int. A null value throws
				    // NullReferenceException, and any other type throws InvalidCastException.
				    localizedValue = GetPeakwidthString((int)propertyValue);
                    break;

                default:
                    base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                    break;
            }
		}
		#endregion

		/// <summary>
		/// Maps each code from -1 through 7 to its own resource string. For example, 3 yields
		/// String_Peakwidth_0_5 and -1 yields String_Peakwidth_0_03125.
		/// </summary>
		private string GetPeakwidthString(int value)
		{
			string resourceString = String.Empty;

			switch (value)
			{
				case -1:
					resourceString = UIDMethodResources.String_Peakwidth_0_03125;
					break;
				case 0:
					resourceString = UIDMethodResources.String_Peakwidth_0_0625;
					break;
				case 1:
					resourceString = UIDMethodResources.String_Peakwidth_0_125;
					break;
				case 2:
					resourceString = UIDMethodResources.String_Peakwidth_0_25;
					break;
				case 3:
					resourceString = UIDMethodResources.String_Peakwidth_0_5;
					break;
				case 4:
					resourceString = UIDMethodResources.String_Peakwidth_1;
					break;
				case 5:
					resourceString = UIDMethodResources.String_Peakwidth_2;
					break;
				case 6:
					resourceString = UIDMethodResources.String_Peakwidth_4;
					break;
				case 7:
					resourceString = UIDMethodResources.String_Peakwidth_8;
					break;
				default:
					// Any code outside -1 to 7, such as 8, throws, so the caller gets an exception
					// rather than the empty initial string.
					throw new Exception(string.Format("No enum mapping for value: {0}", value));
			}

			return resourceString;
		}
	}
}
