namespace Agilent.ClientServices.Diagnostics
{
    /// <summary>
    /// Names of the traced activities of the client services.
    /// </summary>
    public static class LoggingActivities
    {
        public const string Authenticate = "Authenticate";

        public const string RetrievePrivileges = "RetrievePrivileges";
    }
}
