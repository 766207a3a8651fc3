using System;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Shows a property in the view; the labels name its values in order (e.g. OFF, ON).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ViewPropertyAttribute : Attribute
    {
        public ViewPropertyAttribute(params string[] labels)
        {
            Labels = labels;
        }

        public ViewPropertyAttribute(string label, bool editable)
        {
            Labels = new[] { label };
            Editable = editable;
        }

        public string[] Labels { get; private set; }

        public bool Editable { get; private set; }
    }
}
