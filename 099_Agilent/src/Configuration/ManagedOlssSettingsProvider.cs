/*
 * Serves application settings by routing each property, one at a time, to the first suitable
 * provider in a fixed list of inner providers. Before routing, it puts the IOlssApi instance into
 * the settings context under "Olss" so inner providers can reach the server connection. Reads and
 * writes follow the same routing. The inner providers are created on first use, and those that
 * support translation receive the Mappings dictionary at that moment.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using Agilent.ClientServices.Olss;

namespace Agilent.Configuration
{
    public class ManagedOlssSettingsProvider : SettingsProvider, ITranslateSettingsProvider
    {
        /// <summary>
        /// Context key under which the IOlssApi is published to inner providers; it is added only
        /// if absent, so an existing entry is kept.
        /// </summary>
        const string OlssKey = "Olss";

        public ManagedOlssSettingsProvider(IOlssApi olss)
        {
            if (olss == null)
            {
                throw new ArgumentNullException("olss");
            }

            this.olss = olss;
            // Registers this instance as the provider ManagedSettingsProvider forwards to; a later
            // instance replaces an earlier one.
            ManagedSettingsProvider.InnerSettingsProvider = this;
        }

        public override string ApplicationName
        {
            get
            {
                // Falls back to the name of this assembly when no name, or an empty one, was
                // assigned.
                var name = Assembly.GetExecutingAssembly().GetName().Name;
                if (!String.IsNullOrEmpty(applicationName))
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

        public override string Name
        {
            get
            {
                return Agilent.ClientServices.Olss.Properties.Resources.ManagedOlssSettingsProviderName;
            }
        }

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

            var results = new SettingsPropertyValueCollection();

            if (!context.Contains(OlssKey))
            {
                context.Add(OlssKey, olss);
            }

            foreach (SettingsProperty property in collection)
            {
                var propertyValues = new SettingsPropertyValueCollection();

                // Order decides routing. A provider implementing IFixedSettingsProvider handles
                // only the names it lists and is skipped otherwise. Any other provider claims
                // every property that reaches it. So a property is tried against the security
                // management provider first and then the general one.
                foreach (var provider in InnerProviders)
                {
                    // Each provider sees only the single property being routed.
                    var onePropertyCollection = new SettingsPropertyCollection() { property };

                    var fixedProvider = provider as IFixedSettingsProvider;
                    if (fixedProvider != null)
                    {
                        if (!fixedProvider.Names.Contains(property.Name))
                        {
                            continue;
                        }
                        propertyValues = provider.GetPropertyValues(context, onePropertyCollection);
                        break;
                    }
                    else
                    {
                        propertyValues = provider.GetPropertyValues(context, onePropertyCollection);
                        break;
                    }
                }

                // If no provider claimed the property, propertyValues is still empty and the
                // property is left out of the results.
                foreach (SettingsPropertyValue value in propertyValues)
                {
                    results.Add(value);
                }
            }

            return results;
        }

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

            if (!context.Contains(OlssKey))
            {
                context.Add(OlssKey, olss);
            }

            foreach (SettingsPropertyValue value in collection)
            {
                // Writes use the same routing as reads, so a value is saved by the provider that
                // loads it.
                foreach (var provider in InnerProviders)
                {
                    var oneProperty = new SettingsPropertyValueCollection() { value };

                    var fixedProvider = provider as IFixedSettingsProvider;
                    if (fixedProvider != null)
                    {
                        if (!fixedProvider.Names.Contains(value.Name))
                        {
                            continue;
                        }
                        provider.SetPropertyValues(context, oneProperty);
                        break;
                    }
                    else
                    {
                        provider.SetPropertyValues(context, oneProperty);
                        break;
                    }
                }
            }
        }

        public override void Initialize(string name, System.Collections.Specialized.NameValueCollection config)
        {
            base.Initialize(name, config);
        }

        public IDictionary<string, string> Mappings {get; set;}


        /// <summary>
        /// Built once on first access; the order of this list is the routing priority.
        /// </summary>
        IList<SettingsProvider> InnerProviders
        {
            get
            {
                if (innerProviders == null)
                {
                    innerProviders = new List<SettingsProvider>()
                    {
                        new OlssSecurityManagementSettingsProvider(),
                        new OlssSettingsProvider(),
                    };
                    // Mappings is read only here, so a dictionary assigned to Mappings after the
                    // first read or write does not reach the inner providers.
                    InitializeTranslateSettings(innerProviders);
                }
                return innerProviders;
            }
        }

        void InitializeTranslateSettings(IList<SettingsProvider> providers)
        {
            var translateSettings = providers.OfType<ITranslateSettingsProvider>();
            foreach (var provider in translateSettings)
            {
                provider.Mappings = Mappings;
            }
        }

        string applicationName;
        IOlssApi olss;
        IList<SettingsProvider> innerProviders;
    }
}
