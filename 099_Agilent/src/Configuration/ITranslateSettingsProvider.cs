using System.Collections.Generic;

namespace Agilent.Configuration
{
    /// <summary>
    /// A settings provider that reads settings under other names: Mappings maps a setting name to
    /// the name it is stored under.
    /// </summary>
    public interface ITranslateSettingsProvider
    {
        IDictionary<string, string> Mappings { get; set; }
    }
}
