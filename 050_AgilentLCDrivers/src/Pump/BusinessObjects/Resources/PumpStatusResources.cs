/*
 * Provides localized display texts for pump status values: power states, channel names, low-flow
 * and preparative purge states, and operation modes. Every property asks one shared
 * ResourceManager for a fixed key and passes the class-wide Culture, so one assignment to Culture
 * changes the language of all later reads. The manager is built on the first property access and
 * then kept for the life of the process.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects.Resources
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class for the entries of PumpStatusResources.resx.
    /// </summary>
    internal class PumpStatusResources
    {
        /// <summary>
        /// Cached manager, null until the ResourceManager getter first runs.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// Every text property goes through this getter, so whichever one is read first builds the
        /// manager.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                // ReferenceEquals avoids any overloaded equality; a manager is created only while
                // the cache is still null.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must equal the namespace-qualified name of the embedded
                    // resource in this assembly. A mismatch does not show here; it shows at the
                    // first GetString call, which then throws MissingManifestResourceException.
                    resourceMan = new ResourceManager("Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpStatusResources", typeof(PumpStatusResources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Null unless set, and GetString then uses the current thread's UI culture; because the
        /// property is static, a value set here applies to every caller.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Keys are fixed strings, so renaming an entry in the resource file without changing the
        /// key here makes the getter return null.
        /// </summary>
        internal static string Enum_PumpPower_Init
        {
            get { return ResourceManager.GetString("Enum_PumpPower_Init", Culture); }
        }

        internal static string Enum_PumpPower_Off
        {
            get { return ResourceManager.GetString("Enum_PumpPower_Off", Culture); }
        }

        internal static string Enum_PumpPower_On
        {
            get { return ResourceManager.GetString("Enum_PumpPower_On", Culture); }
        }

        internal static string Enum_PumpPower_StandBy
        {
            get { return ResourceManager.GetString("Enum_PumpPower_StandBy", Culture); }
        }

        /// <summary>
        /// Names for the four solvent channels and for pump-wide and system-wide entries.
        /// </summary>
        internal static string String_ChannelA1
        {
            get { return ResourceManager.GetString("String_ChannelA1", Culture); }
        }

        internal static string String_ChannelA2
        {
            get { return ResourceManager.GetString("String_ChannelA2", Culture); }
        }

        internal static string String_ChannelB1
        {
            get { return ResourceManager.GetString("String_ChannelB1", Culture); }
        }

        internal static string String_ChannelB2
        {
            get { return ResourceManager.GetString("String_ChannelB2", Culture); }
        }

        internal static string String_ChannelPump
        {
            get { return ResourceManager.GetString("String_ChannelPump", Culture); }
        }

        internal static string String_ChannelSystem
        {
            get { return ResourceManager.GetString("String_ChannelSystem", Culture); }
        }

        internal static string String_LowFlowPurging_Idle
        {
            get { return ResourceManager.GetString("String_LowFlowPurging_Idle", Culture); }
        }

        internal static string String_LowFlowPurging_Purging
        {
            get { return ResourceManager.GetString("String_LowFlowPurging_Purging", Culture); }
        }

        internal static string String_OperationMode_Micro
        {
            get { return ResourceManager.GetString("String_OperationMode_Micro", Culture); }
        }

        internal static string String_OperationMode_Normal
        {
            get { return ResourceManager.GetString("String_OperationMode_Normal", Culture); }
        }

        internal static string String_OperationMode_Test
        {
            get { return ResourceManager.GetString("String_OperationMode_Test", Culture); }
        }

        internal static string String_PrepPurging_DefinedDuration
        {
            get { return ResourceManager.GetString("String_PrepPurging_DefinedDuration", Culture); }
        }

        internal static string String_PrepPurging_Idle
        {
            get { return ResourceManager.GetString("String_PrepPurging_Idle", Culture); }
        }

        internal static string String_PrepPurging_InfinitePurging
        {
            get { return ResourceManager.GetString("String_PrepPurging_InfinitePurging", Culture); }
        }

        internal static string String_PrepPurging_Purging
        {
            get { return ResourceManager.GetString("String_PrepPurging_Purging", Culture); }
        }
    }
}
