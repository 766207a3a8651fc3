/*
 * Reads and writes string settings through CustomLocalFileSettingsProvider. Each property is
 * tagged with the scope attribute given at construction. Each call passes a context holding a
 * global settings context and a per-instrument context for the stored instrument id. Add only
 * buffers values in memory, and Save writes the whole buffer in one call. Set writes one value at
 * once without touching the buffer. Get detects a missing key by checking for a sentinel default
 * value.
 */
using System.Configuration;
using System.Security.Permissions;
using Agilent.ChemStation.Configuration;
using Agilent.Configuration;
using Debug = System.Diagnostics.Debug;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
	internal class SettingProvider
	{
		/// <summary>
		/// Used as the default in Get. A stored value equal to this text is reported as missing.
		/// </summary>
		private const string ValueDoesNotExist = "ValueDoesNotExist";
		private readonly int instrumentId;
		private readonly SettingAttribute settingAttribute;

		/// <summary>
		/// Buffer filled by Add and written by Save. Save does not clear it, so a later Save writes
		/// the same values again.
		/// </summary>
		private readonly SettingsPropertyValueCollection settings =
			new SettingsPropertyValueCollection();

		public SettingProvider(int instrumentId, SettingAttribute settingAttribute)
		{
			this.instrumentId = instrumentId;
			this.settingAttribute = settingAttribute;
		}

		[EnvironmentPermissionAttribute(SecurityAction.LinkDemand, Unrestricted = true)]
		public void Add(string key, string value)
		{
			var property = new SettingsPropertyValue(new SettingsProperty(key)
			                                         	{
			                                         		PropertyType = typeof (string)
			                                         	});
			property.PropertyValue = value;
			// The attribute is registered under its runtime type, so the provider sees the global
			// or instrument scope chosen by the subclass.
			property.Property.Attributes.Add(settingAttribute.GetType(), settingAttribute);
			this.settings.Add(property);
		}

		public bool Get(string key, out string value)
		{
			value = string.Empty;
			var provider = new CustomLocalFileSettingsProvider();

			var settingsProperties = new SettingsPropertyCollection
			                         	{
			                         		new SettingsProperty(key)
			                         			{
			                         				PropertyType = typeof (string),
			                         				DefaultValue = ValueDoesNotExist
			                         			}
			                         	};

			// The scope attribute is added after the collection is built, by looking the property
			// up by its key.
			settingsProperties[key].Attributes.Add(settingAttribute.GetType(), settingAttribute);
			var context = new SettingsContext
			              	{
			              		{typeof (CSLocalGlobalSettingsContext), new CSLocalGlobalSettingsContext()},
			              		{
			              			typeof (CSLocalInstrumentSettingsContext),
			              			new CSLocalInstrumentSettingsContext(this.instrumentId)
			              			}
			              	};

			SettingsPropertyValueCollection spvc = provider.GetPropertyValues(context, settingsProperties);
			// A missing key comes back as the default. For example, an absent key gives
			// "ValueDoesNotExist", so Get returns false and value stays empty.
			string configValue = spvc[key].PropertyValue.ToString();
			if (ValueDoesNotExist != configValue)
			{
				value = configValue;
				return true;
			}
			return false;
		}

		public void Save()
		{
			var context =
				new SettingsContext
					{
						{typeof (CSLocalGlobalSettingsContext), new CSLocalGlobalSettingsContext()},
						{
							typeof (CSLocalInstrumentSettingsContext),
							new CSLocalInstrumentSettingsContext(this.instrumentId)
							}
					};

			var provider = new CustomLocalFileSettingsProvider();
			provider.SetPropertyValues(context, this.settings);
		}

		[EnvironmentPermissionAttribute(SecurityAction.LinkDemand, Unrestricted = true)]
		public void Set(string key, string value)
		{
			var provider = new CustomLocalFileSettingsProvider();
			// This local collection shadows the buffered field, so Set neither reads nor changes
			// what Add has queued for Save.
			var settings = new SettingsPropertyValueCollection();

			var property = new SettingsPropertyValue(new SettingsProperty(key)
			                                         	{
			                                         		PropertyType = typeof (string)
			                                         	});
			property.PropertyValue = value;
			property.Property.Attributes.Add(settingAttribute.GetType(), settingAttribute);
			settings.Add(property);

			var context = new SettingsContext
			              	{
			              		{typeof (CSLocalGlobalSettingsContext), new CSLocalGlobalSettingsContext()},
			              		{
			              			typeof (CSLocalInstrumentSettingsContext),
			              			new CSLocalInstrumentSettingsContext(this.instrumentId)
			              			}
			              	};

			provider.SetPropertyValues(context, settings);
		}
	}
}
