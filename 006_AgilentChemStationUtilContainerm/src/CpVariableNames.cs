/*
 * Collects, as compile-time string constants, the names of host variables, registers, tables and
 * flags, so code refers to one identifier instead of repeating each literal. Changing a value
 * changes which host name every user of that constant reads or writes.
 */
namespace Agilent.ChemStation.Util.Containermigration
{
    static class CpVariableNames
    {
        internal const string AuthenticationService = "AuthenticationService";
        internal const string Vcs_Integration = "Vcs_Integration";

        internal const string InstrumentName = "_InstName$";

        internal const string DataPaths = "_DataPaths$";
        internal const string DataPath = "_DataPath$";
        internal const string ConfigDataPath = "_ConfigDataPath$";
        internal const string ConfigMethodPath = "_CONFIGMETPATH$";
        internal const string DataSubDir = "_DATASUBDIR$";

        /// <summary>
        /// Unlike the others, this value includes call parentheses, so it only fits where the host
        /// evaluates an expression rather than looking up a bare name.
        /// </summary>
        internal const string DefaultMethodPath = "DefaultMethodPath$()";

        internal const string ProductType = "_ProductType$";

        internal const string Operator = "_Operator$";

        internal const string RunMethod = "MenuRunMethod";

        internal const string CustomFieldsAllowed = "CustomFieldsAllowed";
        internal const string CF_Sample = "_CF_Sample";
        internal const string CFValsTable = "CFValsTable";

        internal const string CF_Method = "_CF_Method";

        internal const string MethodInjectors = "_MethodInjectors";

        internal const string WellplateSampler = "_WellPlateSampler";

        internal const string AfracoClassic = "DevLeoAfc";
        internal const string AfracoRc = "RCModFraColl";

        internal const string MassSpec = "_MASSSPEC";

        internal const string FiaOn = "_FIAON";

        internal const string UseExternalInjector = "USEEXTERNALINJECTOR";

        internal const string MsdMinMass = "MSD_MIN_MASS";
        internal const string MsdMaxMass = "MSD_MAX_MASS";

        internal const string IdaMethodFront = "IDA_MethodNameFront$";
        internal const string IdaMethodBack = "IDA_MethodNameBack$";
        internal const string Ida_Enabled = "IDA_ENABLED";

    }
}
