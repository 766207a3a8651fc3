using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Interface containing minimum stroke definition
    /// </summary>
    public interface IMinimumStroke : IMethodPart
    {
        /// <summary>
        /// Gets or sets a value indicating whether the minimum stroke is calculated automatically.
        /// </summary>
        /// <value><c>true</c> if the minimum stroke is calculated automatically; otherwise, <c>false</c>.</value>
        /// <remarks>
        /// In case of mixing low / high pressure modules (or VacuFlow), the pump can't calculate the optimum stroke value, therefore it become user selectable
        /// </remarks>
        bool AutomaticStrokeCalculation { get; set; }
        /// <summary>
        /// Gets or sets the value of the min pump stroke.
        /// </summary>
        /// <value>The stroke value.</value>
        double StrokeValue { get; set; }

        /// <summary>
        /// Read-only; tells whether StrokeValue carries a value, so check it before using
        /// StrokeValue.
        /// </summary>
        bool StrokeValueSpecified { get; }

        /// <summary>
        /// The format string, input mask and unit are read-only and describe how StrokeValue is
        /// shown and entered.
        /// </summary>
        string StrokeValue_FormatString { get; }
                        
        string StrokeValue_InputMask { get; }

        string StrokeValue_Unit { get; }        
    }
}
