using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Reflection;
using Agilent.ClientServices.Olss;
using Agilent.OpenLab.SharedServices;
using Agilent.OpenLab.SharedServices.Security;

namespace Agilent.Configuration
{
	/// <summary>
	/// OLSS security-management settings implementation of the settings provider.
	/// </summary>
	public class OlssSecurityManagementSettingsProvider : SettingsProvider, IFixedSettingsProvider, ITranslateSettingsProvider
	{
		private const string OlssKey = "Olss";

		private IDictionary<string, string> mappings;
		private string applicationName;

		public override string ApplicationName
		{
			get
			{
				var name = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;

				if (!string.IsNullOrEmpty(applicationName))
				{
					name = applicationName;
				}

				return name;
			}

			set
			{
				applicationName = value;
			}
		}

		/// <summary>
		/// Returns the collection of setting property values for the specified application instance and settings property group.
		/// </summary>
		/// <param name="context"><see cref="SettingsContext"/> describing the current application use.</param>
		/// <param name="collection"><see cref="SettingsPropertyCollection"/> containing the settings properties to retrieve.</param>
		/// <returns>A <see cref="SettingsPropertyValueCollection"/> containing the values of the specified settings property group.</returns>
		public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
		{
			if (context == null)
			{
				throw new ArgumentNullException("context");
			}

			if (collection == null)
			{
				throw new ArgumentNullException("collection");
			}

			var values = new SettingsPropertyValueCollection();

			var olss = GetOlss(context);

			SecurityManagement security = null;
			if (olss != null && olss.IsConnected)
			{
				security = olss.Connection.Security;
			}

			foreach (SettingsProperty property in collection)
			{
				var pName = property.Name;
				SettingsPropertyValue value = new SettingsPropertyValue(property);

				// Swaps in the mapped name only for the reflection lookup; the original name is
				// restored below so the caller's property is left unchanged.
				if (Mappings.ContainsKey(property.Name))
				{
					property.Name = Mappings[property.Name];
				}

				if (security != null)
				{
					// Reads the same-named public property of SecurityManagement; a name with no
					// such property, or a null value, throws here.
					value.SerializedValue = security.GetType().GetProperty(property.Name).GetValue(security, null).ToString();
				}

				// Restores the name saved in pName before the swap.
				if (Mappings.ContainsKey(pName))
				{
					property.Name = pName;
				}

				values.Add(value);
			}

			return values;
		}

		/// <summary>
		/// Sets the values of the specified group of property settings.
		/// </summary>
		/// <param name="context"><see cref="SettingsContext"/> describing the current application usage.</param>
		/// <param name="collection"><see cref="SettingsPropertyValueCollection" /> representing the group of property settings to set.</param>
		public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
		{
			if (context == null)
			{
				throw new ArgumentNullException("context");
			}

			if (collection == null)
			{
				throw new ArgumentNullException("collection");
			}

			// Settings are read-only: any changed user-scoped value is rejected, while
			// application-scoped ones are ignored.
			foreach (SettingsPropertyValue value in collection)
			{
				var isApplicationScopedValue = value.Property.Attributes.ContainsKey(typeof (ApplicationScopedSettingAttribute));
				if (value.IsDirty && !isApplicationScopedValue)
				{
					throw new NotSupportedException();
				}
			}
		}

		public override string Name
		{
			get
			{
				return base.Name;
			}
		}

		public override void Initialize(string name, NameValueCollection config)
		{
			base.Initialize(name, config);
		}

		
		/// <summary>
		/// Lists the SecurityManagement property names, replacing each mapped target with its key,
		/// e.g. a mapping "A" to "B" lists "A" instead of "B".
		/// </summary>
		public IList<string> Names
		{
			get
			{
				List<string> names = new List<string>();

				var properties = typeof (SecurityManagement).GetProperties();
				foreach (var pinfo in properties)
				{
					names.Add(pinfo.Name);
				}

				foreach (var mapping in Mappings)
				{
					if (names.Contains(mapping.Value))
					{
						names.Remove(mapping.Value);
						names.Add(mapping.Key);
					}
				}
				return names;
			}
		}

		/// <summary>
		/// Maps setting names to SecurityManagement property names; an empty dictionary is created
		/// on first read, so it is never null.
		/// </summary>
		public IDictionary<string, string> Mappings
		{
			get
			{
				if (mappings == null)
				{
					mappings = new Dictionary<string, string>();
				}

				return mappings;
			}

			set
			{
				mappings = value;
			}
		}

		/// <summary>
		/// The IOlssApi instance is passed in through the settings context under "Olss"; returns
		/// null if it is absent.
		/// </summary>
		private static IOlssApi GetOlss(SettingsContext context)
		{
			IOlssApi olss = null;

			if (context.ContainsKey(OlssKey))
			{
				olss = (IOlssApi)context[OlssKey];
			}
			return olss;
		}
	}

}
