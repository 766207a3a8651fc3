// Stand-in for the control panel's extension registry: a view creates the extension registered for its key.
using System;
using System.Collections.Generic;

namespace Agilent.OpenLab.UI.Infrastructure.Services
{
    public class ExtensionService : IExtensionService
    {
        private readonly Dictionary<KeyValuePair<Type, string>, Func<object>> factories = new Dictionary<KeyValuePair<Type, string>, Func<object>>();

        public void RegisterExtension<TInterface, TImplementation>(string key) where TImplementation : TInterface, new()
        {
            factories[new KeyValuePair<Type, string>(typeof(TInterface), key)] = () => new TImplementation();
        }

        /// <summary>A new extension of the kind registered for the key; the default when there is none.</summary>
        public TInterface CreateExtension<TInterface>(string key)
        {
            Func<object> factory;
            return factories.TryGetValue(new KeyValuePair<Type, string>(typeof(TInterface), key), out factory) ? (TInterface)factory() : default(TInterface);
        }
    }
}
