/*
 * Handles resource actions that open parts of the user interface. Method and configuration actions
 * are passed to subscribers of OpenMethodUI and OpenConfigUI, together with an optional bookmark
 * string. Plot and column actions run core commands directly. Property get and set calls are first
 * moved to the core thread when needed, and on that thread they throw NotImplementedException.
 * Every other member of the interface throws NotImplementedException as soon as it is called.
 */
using System;

using Agilent.RapidControl.ResourceInterfaces;
using Agilent.RapidControl.KeyValueInterfaces;

using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.DataHelper;


namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// Resource handler with no resource properties of its own. Of its action IDs, only the five
    /// constants below are recognised.
    /// </summary>
    class ApplicationDefaultResourcesContainer : IRCResources
    {
        private const string cOpenConfigUIActionID = "OpenConfigUI";
        private const string cOpenMethodUIActionID = "OpenMethodUI";
        private const string cOpen3DPlotUIActionID = "Open3DPlotUI";
        private const string cOpenIsoPlotUIActionID = "OpenIsoPlotUI";
        private const string cOpenColumnsUIActionID = "OpenColumnsUI";
        #region Bookmarking magic
        /// <summary>
        /// Carries an optional bookmark string to the UI handlers. The parameterless constructor
        /// leaves BookMark null.
        /// </summary>
        internal class BookmarkEventArgs : EventArgs
        {
            string m_strBookMark;
            public BookmarkEventArgs() { }
            public BookmarkEventArgs(string bookMark)
            {
                m_strBookMark = bookMark;
            }
            public string BookMark
            {
                get
                {
                    return m_strBookMark;
                }
            }
        }

        public event EventHandler<BookmarkEventArgs> OpenConfigUI;
        public event EventHandler<BookmarkEventArgs> OpenMethodUI;
        #endregion
        public IRCResourceResult CheckResource(string ID)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public bool CheckResources(string[] IDs, out IRCResourceResult[] results)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// IDs are compared without regard to case. The method and configuration actions are taken
        /// only if a handler is attached; otherwise matching continues and ends in UnknownResource.
        /// </summary>
        public IRCResourceResult ExecuteResourceAction(string resourceID, IRCKeyValueCollection inParameters, out IRCKeyValueCollection outParameters)
        {
            outParameters = null;
            if (string.Compare(cOpenMethodUIActionID, resourceID, true) == 0 && OpenMethodUI != null)
            {
                BookmarkEventArgs eventArgs = null;
                // Only the first input entry is read, cast to a string key-value. With no entries,
                // the event is raised with a null bookmark.
                if (inParameters != null && inParameters.Entries != null && inParameters.Entries.Length > 0)
                {
                    IRCKeyValueString val = inParameters.Entries[0] as IRCKeyValueString;
                    eventArgs = new BookmarkEventArgs(val.Value);
                }
                else
                {
                    eventArgs = new BookmarkEventArgs();
                }
                OpenMethodUI(this, eventArgs);
                return new RCResourceResultHelper(EResourceResult.Ok, string.Empty);

            }
            else if (string.Compare(cOpenConfigUIActionID, resourceID, true) == 0 && OpenConfigUI != null)
            {
                BookmarkEventArgs eventArgs = null;
                if (inParameters != null && inParameters.Entries != null && inParameters.Entries.Length > 0)
                {
                    IRCKeyValueString val = inParameters.Entries[0] as IRCKeyValueString;
                    eventArgs = new BookmarkEventArgs(val.Value);
                }
                else
                {
                    eventArgs = new BookmarkEventArgs();
                }
                OpenConfigUI(this, eventArgs);
                return new RCResourceResultHelper(EResourceResult.Ok, string.Empty);
            }
            else if (string.Compare(cOpen3DPlotUIActionID, resourceID, true) == 0)
            {
                // The plot and column actions always report Ok after the core command is issued,
                // and no event subscriber is needed.
                AppContext.getInstance().ExecuteCPCommand( "Show3DPlot", false);
                return new RCResourceResultHelper(EResourceResult.Ok, string.Empty);
            }
            else if (string.Compare(cOpenIsoPlotUIActionID, resourceID, true) == 0)
            {
                AppContext.getInstance().ExecuteCPCommand("Isoplot", false);
                return new RCResourceResultHelper(EResourceResult.Ok, string.Empty);
            }
            else if (string.Compare(cOpenColumnsUIActionID, resourceID, true) == 0)
            {
                AppContext.getInstance().ExecuteCPCommand("EditSysColumnParms", false);
                return new RCResourceResultHelper(EResourceResult.Ok, string.Empty);
            }

            // Any ID that matches none of the actions above, or a UI action with no subscriber,
            // returns UnknownResource.
            return new RCResourceResultHelper(EResourceResult.UnknownResource, string.Empty);
        }

        public bool GetResourceProperties(string[] IDs, out IRCKeyValue[] values, out IRCResourceResult[] results)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Off the core thread, the call is invoked again on it. The out value travels back through
        /// slot 1 of the argument array, and the result is cast back to IRCResourceResult.
        /// </summary>
        public IRCResourceResult GetResourceProperty(string ID, out IRCKeyValue value)
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                value = null;
                object[] ovalue = { ID, value };
                IRCResourceResult rcResourceResult = (IRCResourceResult)AppContext.CoreInvoker.Invoke(new GetResourcePropertyDelegate(GetResourceProperty), ovalue);
                value = (IRCKeyValue)ovalue[1];
                return rcResourceResult;
            }
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        public bool SetResourceProperties(IRCKeyValue[] values, bool rollbackOnUnavailableProperties, out IRCResourceResult[] results)
        {
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// Follows the same pattern as GetResourceProperty: off the core thread it re-invokes
        /// itself there and returns that result.
        /// </summary>
        public IRCResourceResult SetResourceProperty(IRCKeyValue value)
        {
            if (AppContext.CoreInvoker.InvokeRequired)
            {
                return (IRCResourceResult)AppContext.CoreInvoker.Invoke(new SetResourcePropertyDelegate(SetResourceProperty), new object[] { value });
            }
            throw new NotImplementedException("The method or operation is not implemented.");
        }

        /// <summary>
        /// These delegate types let the property methods be passed to CoreInvoker.Invoke with the
        /// same signatures as the methods.
        /// </summary>
        delegate IRCResourceResult GetResourcePropertyDelegate(string ID, out IRCKeyValue value);

        delegate IRCResourceResult SetResourcePropertyDelegate(IRCKeyValue value);
    }
}
