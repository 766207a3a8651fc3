using System;
using System.Configuration;

namespace Agilent.Configuration
{
    /// <summary>
    /// Marks a setting whose value is shared by all instruments.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class GlobalScopedSettingAttribute : SettingAttribute
    {
    }
}
