/*
 * Gets the cause pair from an exception. Only a DriverException supplies its own pair, and
 * anything else gets a generic internal-error pair.
 */
namespace Agilent.DriverBase.DriverLibrary
{
    public static class DriverExceptionUtil
    {
        public static void GetCause(System.Exception e, out string nonLocalizedCause, out string localizedCause)
        {
            if (e is DriverException)
            {
                nonLocalizedCause = ((DriverException)e).NonLocalizedCause;
                localizedCause = ((DriverException)e).LocalizedCause;
            }
            else
            {
                nonLocalizedCause = null;
                localizedCause = null;
            }

            // Both texts must be non-empty. A DriverException missing either one still gets the
            // generic pair, so callers never get null.
            if (string.IsNullOrEmpty(nonLocalizedCause) || string.IsNullOrEmpty(localizedCause))
            {
                nonLocalizedCause = "Internal error in RC.Net driver";
                localizedCause = SharedResources.InternalError;
            }

        }
    }
}
