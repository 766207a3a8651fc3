using System;
using System.Configuration;

namespace Agilent.Configuration
{
    /// <summary>
    /// Marks a setting whose value belongs to a project.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ProjectScopedSettingAttribute : SettingAttribute
    {
    }
}
