namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for Bottle.xaml
    /// </summary>
    public partial class BottleControl : UserControl
    {
        /// <summary>
        /// Bottle data dependency property
        /// </summary>
        public static readonly DependencyProperty BottleDataProperty = DependencyProperty.Register(
            "BottleData", typeof(IBottleData), typeof(BottleControl), new UIPropertyMetadata(null));

        /// <summary>
        /// Initializes a new instance of the <see cref="BottleControl"/> class.
        /// </summary>
        public BottleControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets bottle data
        /// </summary>
        public IBottleData BottleData
        {
            // Returns null until a value is set, since the metadata default is null.
            get { return (IBottleData)this.GetValue(BottleDataProperty); }
            // Bindings set the value through the dependency property, not this setter, so logic
            // added here would not run for them.
            set { this.SetValue(BottleDataProperty, value); }
        }
    }
}
