/*
 * Publishes one resource, NotifyOnAccessRightsChanged, through the resource and
 * resource-description interfaces. Checking that resource succeeds, and executing it raises
 * AccessRightsChangedEventHandler. Any other id fails with FailInternalError. Getting or setting a
 * property fails for every id. The batch property methods call the single-item methods, report
 * results in arrays aligned with their input and return true in every case. Descriptions are
 * nested RCKeyIdentification objects whose id and name are both the resource string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.RapidControl.KeyValueIdentificationInterfaces;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    internal class RCDeviceControlResources : IRCResourceDescriptions, IRCResources
    {
        #region IDs
        /// <summary>
        /// Every lookup compares against this string case-sensitively, so
        /// "notifyonaccessrightschanged" is treated as an unknown id.
        /// </summary>
        private const string NotifyOnAccessRightsChangedResource = "NotifyOnAccessRightsChanged";
        #endregion

        #region events

        public event EventHandler<EventArgs> AccessRightsChangedEventHandler;
        /// <summary>
        /// The event is raised on the caller's thread, and nothing happens when there are no
        /// subscribers.
        /// </summary>
        protected virtual void OnAccessRightsChanged()
        {
            if (AccessRightsChangedEventHandler != null)
            {
                AccessRightsChangedEventHandler(this, EventArgs.Empty);
            }
        }
       
        #endregion

        #region IRCResources
        IRCResourceResult IRCResources.CheckResource(string id)
        {
            
            if (string.Compare(id, NotifyOnAccessRightsChangedResource, false) == 0)
            {
                return new RCResourceResult(EResourceResult.Success, string.Empty);
            }

            else
            {
                return new RCResourceResult(EResourceResult.FailInternalError, string.Empty);
            }
        }

        bool IRCResources.CheckResources(string[] ids, out IRCResourceResult[] results)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The event is raised before Success is returned, so handlers finish first. inParameters
        /// is not read, and outParameters is null on every path.
        /// </summary>
        IRCResourceResult IRCResources.ExecuteResourceAction(string resourceID, IRCKeyValueCollection inParameters, out IRCKeyValueCollection outParameters)
        {
            CustomLogger.AddDebugLog("Received ExecuteResourceAction with resourceID: " + string.Format("{0}", resourceID));
            outParameters = null;

            if (string.Compare(resourceID, NotifyOnAccessRightsChangedResource, false) == 0)
            {
                OnAccessRightsChanged();
                return new RCResourceResult(EResourceResult.Success, string.Empty);
            }
            
            return new RCResourceResult(EResourceResult.FailInternalError, string.Empty);
        }

        /// <summary>
        /// Result slot i belongs to ids[i]. Because GetResourceProperty always fails, every value
        /// is null and every result is FailInternalError, yet the method still returns true.
        /// </summary>
        bool IRCResources.GetResourceProperties(string[] ids, out IRCKeyValue[] values, out IRCResourceResult[] results)
        {
            values = new IRCKeyValue[ids.Length];
            results = new IRCResourceResult[ids.Length];

            for (int i = 0; i < ids.Length; i++)
            {
                IRCKeyValue value;
                IRCResourceResult result = ((IRCResources)this).GetResourceProperty(ids[i], out value);
                values[i] = value;
                results[i] = result;
            }
            return true;
        }

        /// <summary>
        /// value is set to null before the failure is returned, so the out parameter is always
        /// assigned.
        /// </summary>
        IRCResourceResult IRCResources.GetResourceProperty(string id, out IRCKeyValue value)
        {
            value = null;
            
            return new RCResourceResult(EResourceResult.FailInternalError, string.Empty);
        }

        /// <summary>
        /// Each results[i] belongs to values[i] and is always FailInternalError, yet the method
        /// still returns true.
        /// </summary>
        bool IRCResources.SetResourceProperties(IRCKeyValue[] values, bool rollbackOnUnavailableProperties, out IRCResourceResult[] results)
        {
            results = new IRCResourceResult[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                results[i] = ((IRCResources)this).SetResourceProperty(values[i]);
            }
            return true;
        }

        IRCResourceResult IRCResources.SetResourceProperty(IRCKeyValue value)
        {
           return new RCResourceResult(EResourceResult.FailInternalError, string.Empty);
        }
        #endregion

        #region IRCResourceDescriptions
        /// <summary>
        /// Returns null for an unknown id, so callers must check for null; the array overload below
        /// does this.
        /// </summary>
        IRCKeyIdentification IRCResourceDescriptions.GetResourceDescription(string id)
        {
            if (string.Compare(id, NotifyOnAccessRightsChangedResource, false) == 0)
            {
                return new RCKeyIdentification(id, NotifyOnAccessRightsChangedResource);
            }
            
            return null;
        }

        /// <summary>
        /// Returns the same one-entry array whatever category is passed.
        /// </summary>
        IRCKeyIdentification[] IRCResourceDescriptions.GetResourceDescriptions(string strCategory)
        {
            List<IRCKeyIdentification> list = new List<IRCKeyIdentification>() {
                new RCKeyIdentification(NotifyOnAccessRightsChangedResource, NotifyOnAccessRightsChangedResource), 
            };
            return list.ToArray();
        }

        /// <summary>
        /// Unknown ids are dropped, so the output can be shorter than the input and its indices
        /// need not line up with it. For example, {"NotifyOnAccessRightsChanged", "x"} gives one
        /// entry, and a repeated known id gives repeated entries.
        /// </summary>
        IRCKeyIdentification[] IRCResourceDescriptions.GetResourceDescriptions(string[] ids)
        {
            List<IRCKeyIdentification> list = new List<IRCKeyIdentification>();
            foreach (var id in ids)
            {
                IRCKeyIdentification keyValue = ((IRCResourceDescriptions)this).GetResourceDescription(id);
                if (keyValue != null)
                {
                    list.Add(keyValue);
                }
            }
            return list.ToArray();
        }
        #endregion

        #region class RCResourceResult
        /// <summary>
        /// A result code and text that cannot be changed after construction; every caller in this
        /// class passes an empty text.
        /// </summary>
        private class RCResourceResult : IRCResourceResult
        {
            private readonly EResourceResult m_resultEnum;
            private readonly string m_description;

            public RCResourceResult(EResourceResult result, string description)
            {
                m_resultEnum = result;
                m_description = description;
            }

            EResourceResult IRCResourceResult.ResourceResult
            {
                get { return m_resultEnum; }
            }

            string IRCResourceResult.ResultString
            {
                get { return m_description; }
            }
        }
        #endregion

        #region class RCKeyValue

        /// <summary>
        /// A read-only id and name pair that is handed out as a resource description.
        /// </summary>
        private class RCKeyIdentification : IRCKeyIdentification
        {
            private readonly string m_id;
            private readonly string m_name;

            public RCKeyIdentification(string id, string name)
            {
                m_id = id;
                m_name = name;
            }

            string IRCKeyIdentification.ID
            {
                get { return m_id; }
            }

            string IRCKeyIdentification.Name
            {
                get { return m_name; }
            }
        }
        #endregion
    }
}
