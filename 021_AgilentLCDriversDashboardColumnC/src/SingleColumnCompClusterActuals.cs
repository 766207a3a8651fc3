/*
 * Holds the selected column's readings as WPF dependency properties, so XAML bindings are notified
 * when ColumnCompClusterActualsCollection swaps them. Each CLR property only wraps GetValue and
 * SetValue on its registered property.
 */
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using System;
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.ColumnCompCluster
{ 
    // Encapulates the dependency properties
    internal class SingleColumnCompClusterActuals : DependencyObject
    { // These dependency properties supply the way to access the actuals from xaml.
        /// <summary>
        /// The registered name matches the CLR property so bindings resolve. Until a real actual is
        /// assigned, the value is the Actual&lt;double&gt; default from the metadata.
        /// </summary>
        public static readonly DependencyProperty ActiveTemperatureProperty =
            DependencyProperty.Register("ActiveTemperature", typeof(ISimpleActual),
                                          typeof(SingleColumnCompClusterActuals), new UIPropertyMetadata(new Actual<double>()));
        /// <summary>
        /// Registered as "ActiveTemperatureRight" although the field is named differently; bindings
        /// use the registered name.
        /// </summary>
        public static readonly DependencyProperty ActiveTemperaturePropertyRight =
            DependencyProperty.Register("ActiveTemperatureRight", typeof(ISimpleActual),
                                          typeof(SingleColumnCompClusterActuals), new UIPropertyMetadata(new Actual<double>()));
        /// <summary>
        /// Empty until SetActiveActual assigns a column display name or the waste or bypass text.
        /// </summary>
        public static readonly DependencyProperty ActiveColumnIdProperty =
            DependencyProperty.Register("ActiveColumnId", typeof(String),
                                          typeof(SingleColumnCompClusterActuals), new UIPropertyMetadata(String.Empty));

        public ISimpleActual ActiveTemperature
        {
            get { return (ISimpleActual)GetValue(ActiveTemperatureProperty); }
            set { SetValue(ActiveTemperatureProperty, value); }
        }
        public ISimpleActual ActiveTemperatureRight
        {
            get { return (ISimpleActual)GetValue(ActiveTemperaturePropertyRight); }
            set { SetValue(ActiveTemperaturePropertyRight, value); }
        }
        public String ActiveColumnId
        {
            get { return (String)GetValue(ActiveColumnIdProperty); }
            set { SetValue(ActiveColumnIdProperty, value); }
        }
    }
}
