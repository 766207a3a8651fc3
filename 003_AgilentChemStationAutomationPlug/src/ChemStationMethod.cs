using System;
using Agilent.Analytical.PluginServices;
using Agilent.ChemStation.Instrument.Utils.Method;

namespace Agilent.ChemStation.AutomationPlugin
{
    /// <summary>
    /// A method as the automation engine sees it. A name without folder is looked up in the
    /// configured method folder (_ConfigMetPath$) and ".M" is added when missing. The injectors the
    /// method uses come from its INJECTOR.MTH ([Injector] _MethodInjectors: 1 front, 2 back, 3
    /// both); without that entry (0) the method uses the front injector.
    /// </summary>
    internal sealed class ChemStationMethod : IMethodDescription
    {
        internal ChemStationMethod( string method, ConnectorHost host, bool bBarcodeReaderPresent )
        {
            Path = method;
            if( !System.IO.Path.IsPathRooted( Path ) && Path.IndexOf( '\\' ) < 0 )
            {
                string methodPath;
                if( host.GetCPStrVariable( "_ConfigMetPath$", out methodPath ) )
                    Path = System.IO.Path.Combine( methodPath, Path );
            }
            if( !Path.EndsWith( ".M", StringComparison.OrdinalIgnoreCase ) )
                Path += ".M";
            BarcodeReaderPresent = bBarcodeReaderPresent;
            MethodInjectors = (int)new InjectorMethodFile( Path, "INJECTOR.MTH" ).MethodInjector;
        }

        /// <summary>
        /// The method's folder.
        /// </summary>
        internal string Path { get; private set; }

        /// <summary>
        /// Whether the instrument the method runs on reads barcodes.
        /// </summary>
        internal bool BarcodeReaderPresent { get; private set; }

        internal int MethodInjectors { get; private set; }
    }
}
