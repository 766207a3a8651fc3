using System;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Names the table that translates the shown value; doTranslation false shows it as it is.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ViewTranslationAttribute : Attribute
    {
        public ViewTranslationAttribute(string table, bool doTranslation = true)
        {
            Table = table;
            DoTranslation = doTranslation;
        }

        public string Table { get; private set; }

        public bool DoTranslation { get; private set; }
    }
}
