/*
 * Reads and writes .NET application settings through a shared-services connection instead of a
 * local configuration file. The connection comes from the settings context under the "Olss" key.
 * For each property it finds the application whose name equals Connection.ApplicationName, then
 * uses that application's user settings for user-scoped properties and its attachments for all
 * others. Properties with no connection, no matching application or no stored value keep their
 * defaults, and only dirty values are written back. Project- and instrument-scoped properties are
 * rejected with NotSupportedException.
 */
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Security.Permissions;
using Agilent.ClientServices.Olss;
using Agilent.ClientServices.Olss.Properties;
using Agilent.Diagnostics;
using Agilent.OpenLab.SharedServices;
using System;
#pragma warning disable 612, 618

namespace Agilent.Configuration
{
    /// <summary>
    /// Any type deriving from this provider must be granted full trust.
    /// </summary>
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class OlssSettingsProvider : SettingsProvider
    {
        private const string OlssKey = "Olss";
        private static TraceSource traceSource = new TraceSource("Agilent.Openlab");
        private string applicationName;

        /// <summary>
        /// An explicitly set non-empty name wins; otherwise the name of the assembly containing
        /// this provider is returned, so setting null or empty restores that default.
        /// </summary>
        public override string ApplicationName
        {
            get
            {
                // If not set, the application's name is the name of the executing assembly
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

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            if (context == null) throw new ArgumentNullException("context");
            if (collection == null) throw new ArgumentNullException("collection");
            
            var settings = new SettingsPropertyValueCollection();

            var olssApi = GetOlssApi(context);

            foreach (SettingsProperty property in collection)
            {
                // Every property gets an entry in the result, even one skipped below, so the
                // caller receives a value for each requested property.
                var setting = new SettingsPropertyValue(property);
                settings.Add(setting);

                var entity = GetEntity(olssApi, property);
                var dictionary = GetContainer(entity, property);
                // A missing entity or container, because there is no API, it is disconnected or no
                // application matches, leaves the property at its default.
                if (dictionary == null)
                {
                    continue;
                }

                string settingValueString = null;
                traceSource.TraceEvent(TraceEventType.Verbose, 0, string.Format(CultureInfo.InvariantCulture, DiagnosticsResources.OlssSettingsProviderReadingX0FromX1X2, property.Name, entity.GetType().Name, dictionary.GetType().Name));
                // SerializedValue is set only when the key exists, so a missing key falls back to
                // the property default.
                if (dictionary.TryGet(property.Name, out settingValueString))
                {
                    setting.SerializedValue = settingValueString;
                }
                traceSource.TraceEvent(TraceEventType.Verbose, 0, string.Format(CultureInfo.InvariantCulture, DiagnosticsResources.OlssSettingsProviderX0X1, setting.Name, setting.SerializedValue));
            }

            return settings;
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            if (context == null) throw new ArgumentNullException("context");
            if (collection == null) throw new ArgumentNullException("collection");

            var olssApi = GetOlssApi(context);
            
            foreach (SettingsPropertyValue setting in collection)
            {
                // Values that are not dirty are only traced, never written.
                if (setting.IsDirty)
                {
                    var entity = GetEntity(olssApi, setting.Property);
                    var dictionary = GetContainer(entity, setting.Property);
                    if (dictionary == null)
                    {
                        continue;
                    }
                    traceSource.TraceEvent(TraceEventType.Verbose, 0, string.Format(CultureInfo.InvariantCulture, DiagnosticsResources.OlssSettingsProviderWriteX0X1ToX2X3, setting.Name, setting.SerializedValue, entity.GetType().Name, dictionary.GetType().Name));
                    // Stores the serialized value as a string under the property name; a null
                    // value is passed on as null.
                    dictionary.Set(setting.Name, setting.SerializedValue != null ? setting.SerializedValue.ToString() : null);
                }
                else
                {
                    traceSource.TraceEvent(TraceEventType.Verbose, 0, string.Format(CultureInfo.InvariantCulture, DiagnosticsResources.OlssSettingsProviderSkippedWritingX0BecauseItSNotDirty, setting.Name));
                }
            }
        }

        public override string Name
        {
            get
            {
                return Resources.OlssSettingsProviderName;
            }
        }

        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize(name, config);
        }

        /// <summary>
        /// Returns null unless a connected API is given. Application-scoped and unscoped properties
        /// both resolve to the first application named Connection.ApplicationName. A project- or
        /// instrument-scoped attribute throws even if the property is also application scoped.
        /// </summary>
        private static Entity GetEntity(IOlssApi olssApi, SettingsProperty property)
        {
            Entity entity = null;

            if (olssApi != null && olssApi.IsConnected)
            {
                if (property.Attributes.Contains(typeof(ApplicationScopedSettingAttribute)))
                {
                    entity =
                        olssApi.Connection.Applications.All
                            .Where(application => application.Name == Connection.ApplicationName)
                            .FirstOrDefault();
                }

                if (property.Attributes.Contains(typeof(ProjectScopedSettingAttribute)))
                {
                    throw new NotSupportedException("Project scoped settings are not supported.");
                }

                if (property.Attributes.Contains(typeof(InstrumentScopedSettingAttribute)))
                {
                    throw new NotSupportedException("Instrument scoped settings are not supported.");
                }

                // Fallback for properties without a scope attribute, or when the application
                // lookup found nothing; it repeats the same query.
                if (entity == null)
                {
                    entity =
                        olssApi.Connection.Applications.All.Where(
                            application => application.Name == Connection.ApplicationName).FirstOrDefault();
                }
            }

            return entity;
        }

        /// <summary>
        /// User-scoped properties live in the entity's UserSettings, and every other property,
        /// application-scoped ones included, lives in its Attachments. A null entity gives a null
        /// container, which callers skip.
        /// </summary>
        private static IMixedDictionary GetContainer(Entity entity, SettingsProperty property)
        {
            IMixedDictionary container = null;
            if (entity == null)
            {
                return container;
            }
            if (property.Attributes.Contains(typeof(UserScopedSettingAttribute)))
            {
                container = entity.UserSettings;
            }
            else
            {
                container = entity.Attachments;
            }
            return container;
        }

        /// <summary>
        /// Returns null when the context has no "Olss" entry; a value of another type under that
        /// key makes the cast throw InvalidCastException.
        /// </summary>
        private static IOlssApi GetOlssApi(SettingsContext context)
        {
            IOlssApi olssApi = null;
            if (context.ContainsKey(OlssKey))
            {
                olssApi = (IOlssApi)context[OlssKey];
            }
            return olssApi;
        }
    }
}
