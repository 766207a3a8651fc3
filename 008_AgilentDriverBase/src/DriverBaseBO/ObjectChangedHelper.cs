using System;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// This class provides a helper method for checkin of IObjChange events. Several usability helper methods
    /// also make use of this functionality.
    /// </summary>
    /// <example>
    /// The following example checks for changes on business objects
    /// <code>
    /// bool changed;
    /// 
    /// // Check for changes in the parametrization of an IStatus object
    ///
    /// changed = ObjectChangedHelper.CheckForChanges(status, delegate()
    ///                                                       {
    ///                                                         status.Parameter.Min.Value = 0.0;
    ///                                                       });
    ///
    /// Console.Write("Set Value changed the configuration. The value of changed is: ");
    /// Console.WriteLine(changed);
    ///
    /// // Check in case a element gets added to some list
    ///
    /// changed = ObjectChangedHelper.CheckForChanges(myDiagGroup, delegate()
    ///                                                            {
    ///                                                              myDiagGroup.Diags.Add(new Diag());
    ///                                                            });
    ///
    /// Console.Write("Add Diag() changed the configuration. The value of changed is: ");
    /// Console.WriteLine(changed);
    /// 
    /// // Start checking for changes and remove the element afterwards
    ///
    /// changed = ObjectChangedHelper.CheckForChanges(myDiagGroup, delegate()
    ///                                                            {
    ///                                                              myDiagGroup.Diags.RemoveAt(0);
    ///                                                            });
    ///
    /// Console.Write("RemoveAt(0) changed the configuration. The value of changed is: ");
    /// Console.WriteLine(changed);
    /// </code>
    /// </example>
    public static class ObjectChangedHelper
    {
        /// <summary>
        /// This delegate defines an inline method that is just called to against performing the check.
        /// </summary>
        /// <remarks>
        /// This method can be used to encapsulate changes to a business object instance.
        /// Examples for such a delegate body:
        /// - value change
        /// - list add
        /// - list remove
        /// </remarks>
        public delegate void ActionDelegate();

        /// <summary>
        /// This method just calls a method and counts IObjChange events occuring during that timeframe.
        /// </summary>
        /// <param name="target">Subject of change check.</param>
        /// <param name="action">This delegate defines an inline method that is just called to against performing the check.</param>
        /// <returns>True in case there were modifications, otherwise false.</returns>
        /// <example>
        /// The following example checks the given configuration for changes
        /// <code>
        /// IConfiguration config = LoadConfiguration();
        /// bool changed;
        /// 
        /// // First check if there are change when setting the same values
        ///
        /// changed = ObjectChangedHelper.CheckForChanges(config, delegate()
        ///                                                       {
        ///                                                         config.Current.FlowMax.Value = config.Current.FlowMax.Value;
        ///                                                       });
        ///
        /// Console.Write("Setting the same value did change the configuration. The value of changed is: ");
        /// Console.WriteLine(changed);
        /// 
        /// // now try to set some real change
        ///
        /// changed = ObjectChangedHelper.CheckForChanges(config, delegate()
        ///                                                       {
        ///                                                         config.Current.FlowMax.Value += 1.0e-3;
        ///                                                       });
        ///
        /// Console.Write("Also performing a small change on a value of the configuration ");
        /// Console.Write("will just change the configuration because ");
        /// Console.WriteLine("the method just counts change notifications.");
        /// 
        /// Console.Write("Any change did change the configuration. The value of changed is: ");
        /// Console.WriteLine(changed);
        /// </code>
        /// </example>
        public static bool CheckForChanges(IBusinessObject target, ActionDelegate action)
        {
            // Any ObjectChanged event counts, even one fired by assigning an equal value, so the
            // result reports notifications rather than real differences.
            bool changed = false;
            EventHandler handler = delegate(object sender, EventArgs e)
                                   { changed = true; };
            // The handler is removed in finally so an exception from the action never leaves it
            // attached to the target.
            target.ObjectChanged += handler;

            try
            {
                action();
                return changed;
            }
            finally
            {
                target.ObjectChanged -= handler;
            }
        }

        /// <summary>
        /// This method checks if source and target configurations are different.
        /// </summary>
        public static bool CheckForChanges(IConfiguration source, IConfiguration target)
        {
            // Compares the full serialized text, so any difference in serialized form, including
            // formatting, counts as a change.
            return source.Serialize() != target.Serialize();
        }

        /// <summary>
        /// This method checks if source and target options are different ignoring changes 
        /// in the supplied configuration.
        /// </summary>
        public static bool CheckForChanges(IMethod source, IMethod target)
        {
            // Both methods must be MethodBaseType or the cast throws.
            MethodBaseType srcBase = (MethodBaseType)source;
            MethodBaseType destBase = (MethodBaseType)target;

            string srcConfiguration = srcBase.GetConfigurationXml();
            string destConfiguration = destBase.GetConfigurationXml();

            // Embedded configuration is blanked so only the method settings are compared; it is
            // restored afterwards. If Serialize throws, the configuration stays empty because
            // there is no finally.
            srcBase.SetConfigurationXml("");
            destBase.SetConfigurationXml("");

            bool result = source.Serialize() != target.Serialize();

            srcBase.SetConfigurationXml(srcConfiguration);
            destBase.SetConfigurationXml(destConfiguration);

            return result;
        }

        /// <summary>
        /// This method copies the status object to the target and checks for changes.
        /// </summary>
        /// <returns>True when not all parameters matched</returns>
        public static bool CopyAndCheckForChanges(IDiag source, IDiag target)
        {
            // The result is true when the copy raised at least one change notification on the
            // target.
            return CheckForChanges(target, delegate() { target.CopyFrom(source); });
        }

        /// <summary>
        /// This method copies the status object to the target and checks for changes.
        /// </summary>
        /// <returns>True when not all parameters matched</returns>
        public static bool CopyAndCheckForChanges(IStatus source, IStatus target)
        {
            return CheckForChanges(target, delegate() { target.CopyFrom(source); });
        }
    }
}
