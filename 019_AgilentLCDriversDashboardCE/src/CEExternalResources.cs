/*
 * Resource dictionary that fills itself from a packaged XAML resource when it is constructed, and
 * loads that content at most once per instance.
 */
namespace Agilent.LCDrivers.Dashboard.CE {
    using System;
    using System.Windows;
    
    
    /// <summary>
    /// CEExternalResources
    /// </summary>
    public class CEExternalResources : System.Windows.ResourceDictionary, System.Windows.Markup.IComponentConnector {
        
        /// <summary>
        /// This flag is set before loading, so a repeat InitializeComponent call returns without
        /// loading the XAML a second time.
        /// </summary>
        private bool _contentLoaded;
        
        public CEExternalResources() {
            InitializeComponent();
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Agilent.LCDrivers.Dashboard.CE;component/resources/ceexternalresources.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            // Connect does no wiring; it only marks the content as loaded.
            this._contentLoaded = true;
        }
    }
}
