using System;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This is the CE config business object.
	/// </summary>
	public sealed class CEConfigBO : LCConfigBaseBO<CEConfig>, IGenericLCConfigBO
	{
        /// <summary>
        /// Factory function to create module capability object based on module type.
        /// </summary>
        /// <param name="serviceprovider"> Service provider.</param>
        /// <param name="service"> Service object. </param>
        /// <param name="moduleType"> module type.</param>
        /// <returns> Module capability object.</returns>
        protected override IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, string moduleType)
        {
            // The capability object depends on moduleType, so the module type chosen in the
            // constructor decides which capabilities apply.
            return CEConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
        }



        readonly ResourceMapper m_resourceMapper = new ResourceMapper(CEConfigResources.ResourceManager);
		/// <summary>
		/// With no module type given, the config defaults to "G7150A".
		/// </summary>
		internal CEConfigBO(IServiceProvider serviceprovider)
			: this(serviceprovider, "G7150A")
		{
		}

		internal CEConfigBO(IServiceProvider serviceprovider, string moduleType)
            : base(serviceprovider, Services.Service, moduleType)
		{
		}




		#region Abstract members in base
		/// <summary>
		/// Returns a string containing the XML Schema of the Business Object
		/// It is embedded as a string, since this is not user accessible, and will never be changed from the factory settings
		/// </summary>
		/// <returns>XML Schema string</returns>
		protected override string GetXmlSchemaString()
		{
			return CurrentXmlSchemaResources.CECONFIG_XSD;
		}

		protected override List<ResourceManager> GetXmlSchemaResources()
		{
			return ResourceHierarchy.GetXmlSchemaResources();
		}

		/// <summary>
		/// Returns a reference to the ResourceManager, which contains the Description- and Name-strings
		/// </summary>
		/// <returns>string Resource Manager</returns>
		protected override ResourceManager GetXmlResourceManager()
		{
			return XmlResources.ResourceManager;
		}

		/// <summary>
		/// Creates an XmlSerializer for the BusinessObject using the GetType(), providing an opportunity for
		/// the derived object to override the type.
		/// BOs are based on schemas, and an XmlSerializer is created from the schema. Thus prior to any message-
		/// oriented processing of a BO, an XmlSerializer can be created. The Deserialize method requires knowing
		/// the type for which the serializer can be used. Since the NavType can be derived from the Bo type, or
		/// a generic Bo type, or explict Bo type, we provide this function to override the underlying type used in
		/// Deserialization. The default implementation is to use typeof(GetType())
		/// </summary>
		/// <returns>The serializer for this Bo type</returns>
		protected override XmlSerializer CreateXMLSerializer()
		{
			return GeneratedSerializers.CEConfigSerializer.Create();
		}
		#endregion
		#region IGenericConfigBO Members

		public override string GetResourceString(string resourceName)
		{
			return m_resourceMapper.GetString(resourceName);
		}

		protected override ResourceMapper ResourceMapper
		{
			get { return m_resourceMapper; }
		}


		public override void GetReportPropertyAttributes(string propertyName, object value, 
											string formatString,
											out string localizedName,
											out string localizedValue,
											out bool bExcludeFromReport)
		{
			// The value -1 is passed unchanged to GetPropertyStrings. Every property is reported,
			// since the exclude flag is always false.
			m_resourceMapper.GetPropertyStrings(propertyName,
								value,
								-1,
								formatString,
								out localizedName,
								out localizedValue);
			bExcludeFromReport = false;
		}

		public override void GetReportPropertyName(string propertyName, 
											out string localizedName,
											out bool bExcludeFromReport)
		{
			localizedName = m_resourceMapper.GetPropertyName(propertyName);
			bExcludeFromReport = false;
		}


        /// <summary>
        /// nTraceNumber is 1-based, so trace 1 reads ExpectedTraces[0]. A value of 0 or less passes
        /// the count check and then throws ArgumentOutOfRangeException.
        /// </summary>
        public string  GetExpectedTraceUnit(int nTraceNumber)
        {
            if (Config.ExpectedTraces.Count >= nTraceNumber)
            {
				return UnitHelper.GetUnitString(Config.ExpectedTraces[nTraceNumber - 1].YAxisUnit);
            }
            else
            {
                throw new RCDriverException(String.Format("No expected trace declared for {0}, TraceNumber: {1}", Config.ModuleType, nTraceNumber));
            }
          }


        #endregion

        #region IGenericLCConfigBO Members

        /// <summary>
        /// Returns default location.
        /// </summary>
        /// <returns></returns>
        public string GetDefaultLocation()
        {
            // Tray locations are numbered 1 to 48, so position 1 is the default.
            return "1";
        }

        /// <summary>
        /// Validates the input location.
        /// </summary>
        /// <param name="currentLocation">Input location.</param>
        /// <returns></returns>
        public static bool ValidateLocation(string currentLocation)
        {
            bool bresult = false;
            try
            {
                if (currentLocation == string.Empty)
                {
                    return true;
                }

                int val = Convert.ToInt32(currentLocation);
                if (val >= 1 && val <= 48)
                {
                    bresult = true;
                }
            }
            catch {}

            return bresult;
        }



        /// <summary>
        /// Increments the location.
        /// </summary>
        /// <param name="currentLocation">Current location.</param>
        /// <param name="step">Step to be added.</param>
        /// <returns>Result location.</returns>
        public string IncrementLocation(string currentLocation, int step)
        {
            if (currentLocation == string.Empty)
            {
                return string.Empty;
            }

            int val = Convert.ToInt32(currentLocation);
            val += step;
            
            if (val > 48)
            {
                val = 1;
            }

            if (val < 1)
            {
                val = 48;
            }

            return val.ToString();
        }

        /// <summary>
        /// Convert string location to int location.
        /// </summary>
        /// <param name="location">Input string index.</param>
        /// <returns>Output int index.</returns>
        public static int LocationStringToLocation(string location)
        {
            if (location == string.Empty)
            {
                return 0;
            }
            return Convert.ToInt32(location);
        }
        #endregion
    }
}
