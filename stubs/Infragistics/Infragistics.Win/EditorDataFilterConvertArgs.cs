// Stand-in for the Infragistics arguments of an editor data filter conversion.
namespace Infragistics.Win
{
    public class EditorDataFilterConvertArgs
    {
        public EditorDataFilterConvertArgs(object value, ConversionDirection direction)
        {
            Value = value;
            Direction = direction;
            IsValid = true;
        }

        public object Value { get; private set; }
        public ConversionDirection Direction { get; private set; }
        public bool Handled { get; set; }
        public bool IsValid { get; set; }
        /// <summary>The grid cell whose value is converted (null outside a grid).</summary>
        public UltraWinGrid.UltraGridCell Context { get; private set; }

        /// <summary>Runs the value through the filter; an unhandled conversion keeps the value.</summary>
        internal static object Run(IEditorDataFilter filter, object value, ConversionDirection direction, UltraWinGrid.UltraGridCell context = null)
        {
            if (filter == null)
                return value;
            EditorDataFilterConvertArgs args = new EditorDataFilterConvertArgs(value, direction) { Context = context };
            object result = filter.Convert(args);
            return args.Handled ? result : value;
        }
    }
}
