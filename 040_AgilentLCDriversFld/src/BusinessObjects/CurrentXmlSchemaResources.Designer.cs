namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class CurrentXmlSchemaResources
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal CurrentXmlSchemaResources()
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Agilent.LCDrivers.Fld.BusinessObjects.Serializer.CurrentXmlSchemaResources", typeof(CurrentXmlSchemaResources).Assembly);
                    resourceMan = temp;
                }

                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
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

        internal static string FLDCOMMANDS_XSD
        {
            get
            {
                return ResourceManager.GetString("FLDCOMMANDS_XSD", resourceCulture);
            }
        }

        internal static string FLDCONFIG_XSD
        {
            get
            {
                return ResourceManager.GetString("FLDCONFIG_XSD", resourceCulture);
            }
        }

        internal static string FLDDEVICECAPABILITIES_XSD
        {
            get
            {
                return ResourceManager.GetString("FLDDEVICECAPABILITIES_XSD", resourceCulture);
            }
        }

        internal static string FLDDEVICESETTINGS_XSD
        {
            get
            {
                return ResourceManager.GetString("FLDDEVICESETTINGS_XSD", resourceCulture);
            }
        }

        internal static string FLDDIAG_XSD
        {
            get
            {
                return ResourceManager.GetString("FLDDIAG_XSD", resourceCulture);
            }
        }

        internal static string FLDMETHOD_XSD
        {
            get
            {
                return ResourceManager.GetString("FLDMETHOD_XSD", resourceCulture);
            }
        }

        internal static string FLDSTATUS_XSD
        {
            get
            {
                return ResourceManager.GetString("FLDSTATUS_XSD", resourceCulture);
            }
        }
    }
}
