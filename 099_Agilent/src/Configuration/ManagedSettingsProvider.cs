using System;
using System.Configuration;
using System.Diagnostics;
using Agilent.Diagnostics;

namespace Agilent.Configuration
{
    /// <summary>
    /// The settings provider that settings classes name: it hands the work to the provider set as
    /// InnerSettingsProvider (the managed shared-services provider once it exists). Without one,
    /// or when the inner provider fails, each setting keeps its default value and nothing is
    /// written.
    /// </summary>
    public class ManagedSettingsProvider : SettingsProvider
    {
        private static TraceSource traceSource = new TraceSource("Agilent.Configuration");
        private string applicationName;

        public static SettingsProvider InnerSettingsProvider { get; set; }

        public override string ApplicationName
        {
            get
            {
                var inner = InnerSettingsProvider;
                return inner != null ? inner.ApplicationName : applicationName;
            }
            set
            {
                applicationName = value;
            }
        }

        public override void Initialize(string name, System.Collections.Specialized.NameValueCollection config)
        {
            base.Initialize(string.IsNullOrEmpty(name) ? GetType().Name : name, config);
        }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            var inner = InnerSettingsProvider;
            if (inner != null)
            {
                try
                {
                    var innerValues = inner.GetPropertyValues(context, collection);
                    var values = new SettingsPropertyValueCollection();
                    foreach (SettingsProperty property in collection)
                    {
                        // A value the inner provider left unset (no server value) keeps the default.
                        var value = innerValues[property.Name];
                        values.Add(value != null && value.SerializedValue != null ? value : new SettingsPropertyValue(property));
                    }
                    return values;
                }
                catch (Exception ex)
                {
                    traceSource.TraceException(ex);
                }
            }

            var defaults = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in collection)
            {
                defaults.Add(new SettingsPropertyValue(property));
            }
            return defaults;
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            var inner = InnerSettingsProvider;
            if (inner != null)
            {
                inner.SetPropertyValues(context, collection);
            }
        }
    }
}
