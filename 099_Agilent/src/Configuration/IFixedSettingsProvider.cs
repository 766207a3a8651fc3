using System.Collections.Generic;

namespace Agilent.Configuration
{
    /// <summary>
    /// A settings provider that serves only the settings it names.
    /// </summary>
    public interface IFixedSettingsProvider
    {
        IList<string> Names { get; }
    }
}
