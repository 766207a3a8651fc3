using System;
using System.Configuration;

namespace Agilent.Configuration
{
    /// <summary>
    /// Marks a setting whose value belongs to an instrument.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class InstrumentScopedSettingAttribute : SettingAttribute
    {
    }
}
