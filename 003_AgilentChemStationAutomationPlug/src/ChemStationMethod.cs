using System;
using System.IO;
using Agilent.Analytical.PluginServices;

namespace Agilent.ChemStation.AutomationPlugin
{
    /// <summary>
    /// A method as the automation engine sees it. A name without folder is looked up in the
    /// configured method folder (_ConfigMetPath$) and ".M" is added when missing. The injectors the
    /// method uses come from its injector.mth ([Injector] _MethodInjectors: 1 front, 2 back, 3
    /// both); without that entry the method uses the front injector.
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
            MethodInjectors = ReadMethodInjectors( System.IO.Path.Combine( Path, "injector.mth" ) );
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

        private static int ReadMethodInjectors( string injectorFile )
        {
            if( !File.Exists( injectorFile ) )
                return 1;
            bool bSection = false;
            foreach( string line in File.ReadAllLines( injectorFile ) )
            {
                string cur = line.Trim();
                if( cur.StartsWith( "[", StringComparison.Ordinal ) )
                    bSection = string.Equals( cur, "[Injector]", StringComparison.OrdinalIgnoreCase );
                else if( bSection && cur.StartsWith( "_MethodInjectors", StringComparison.OrdinalIgnoreCase ) && cur.IndexOf( '=' ) > 0 )
                {
                    int value;
                    if( int.TryParse( cur.Substring( cur.IndexOf( '=' ) + 1 ).Trim(), out value ) )
                        return value;
                }
            }
            return 1;
        }
    }
}
