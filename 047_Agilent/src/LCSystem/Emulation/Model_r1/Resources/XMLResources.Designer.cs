namespace Agilent.LCSystem.Emulation.Model_r1.Resources
{
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um eine Neugenerierung durchzuführen oder die Datei zu bearbeiten, starten Sie ResGen
    // mit der Option "/str" erneut oder erstellen Sie Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute ( "System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0" )]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute ()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute ()]
    internal class XMLResources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ( "Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode" )]
        internal XMLResources ()
        {
        }

        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute ( global::System.ComponentModel.EditorBrowsableState.Advanced )]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ( object.ReferenceEquals ( resourceMan, null ) )
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager ( "Agilent.LCSystem.Emulation.Model_r1.Resources.XMLResources", typeof ( XMLResources ).Assembly );
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Für alle Ressourcenzuordnungen dieser stark typisierten Ressourcenklasse wird die CurrentUICulture-Eigenschaft des aktuellen Threads überschrieben.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute ( global::System.ComponentModel.EditorBrowsableState.Advanced )]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt;?xml version="1.0" encoding="utf-8"?&gt;
        ///&lt;xs:schema attributeFormDefault="unqualified"
        ///    elementFormDefault="unqualified"
        ///    version="2.0.3"
        ///    targetNamespace=""
        ///    xmlns:xs="http://www.w3.org/2001/XMLSchema"&gt;
        ///
        ///  &lt;!--
        ///   High level type
        ///   ## follow set all elements which are required to decode the TimeTable
        ///   ## any XML format up to a table of CompositionCurves can be read.
        ///  --&gt;
        /// 
        ///  &lt;xs:complexType name="PumpCharacterizationType"&gt;
        ///    &lt;xs:sequence&gt;
        ///      &lt;xs:element type="LTISystemResponseType"      name="LTISystemResponse"/&gt;
        ///      &lt;xs:element type="nDimensionalScalarSpaceType"    name="DelayVolume"/&gt;
        ///      [Rest der Zeichenfolge wurde abgeschnitten]&quot;; ähnelt.
        /// </summary>
        internal static string PumpCharacterization
        {
            get
            {
                return ResourceManager.GetString ( "PumpCharacterization", resourceCulture );
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt;?xml version="1.0" encoding="utf-8"?&gt;
        ///&lt;xs:schema attributeFormDefault="unqualified" 
        ///    elementFormDefault="unqualified" 
        ///    version="3.0.0" target
        ///    Namespace="" 
        ///    xmlns:xs="http://www.w3.org/2001/XMLSchema"&gt;
        ///
        ///	&lt;xs:complexType name="GL_CAL_TYPE"&gt;
        ///		&lt;xs:simpleContent&gt;
        ///			&lt;xs:extension base="nonNegativeLong"&gt;
        ///			&lt;/xs:extension&gt;
        ///		&lt;/xs:simpleContent&gt;
        ///	&lt;/xs:complexType&gt;
        ///
        ///	&lt;xs:complexType name="FLOW_CAL_TYPE"&gt;
        ///		&lt;xs:simpleContent&gt;
        ///			&lt;xs:extension base="nonNegativeLong"&gt;
        ///				&lt;!-- attributes --&gt;
        ///			&lt;/xs:extension&gt;
        ///		&lt;/xs:simpleContent&gt;
        ///	&lt;/xs:complexType&gt;
        ///
        ///	&lt;xs:complexType name="pressureRangeType [Rest der Zeichenfolge wurde abgeschnitten]&quot;; ähnelt.
        /// </summary>
        internal static string SamplerCharacterization
        {
            get
            {
                return ResourceManager.GetString ( "SamplerCharacterization", resourceCulture );
            }
        }
    }
}
