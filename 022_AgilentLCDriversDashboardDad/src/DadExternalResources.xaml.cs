namespace Agilent.LCDrivers.Dashboard.Dad
{
    using System.CodeDom.Compiler;
	using System.Windows;

    /// <summary>
    /// Common intracommunication resources class: itegrated with xaml file in order to make
    /// more comfortable access to resources.
    /// </summary>
    public partial class DADExternalResources : ResourceDictionary
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DADExternalResources"/> class.
        /// </summary>
        public DADExternalResources()
        {
            // Loads the XAML part of the dictionary. Resources declared there are not available
            // until this runs.
            this.InitializeComponent();
        }
    }
}
