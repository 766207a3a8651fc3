/*
 * Builds the list of diagnostic sub-item types for a DAD. The intensity test is always listed
 * first, and the holmium test is added only when the configured device reports that it supports
 * it.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.Dad.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Dad.Actions
{
    public class DiagnosticUIContainerItem : DiagnosticUIContainerItemBase
    {
        protected override  List<Type> GetSubTypeList()
        {
            List<Type> subtypes = new List<Type>();
            subtypes.Add(typeof(DiagnosticUIItemIntensityTest));
            // The cast expects ConfigBO to be a DadConfigBO; any other type throws
            // InvalidCastException.
            if (((DadConfigBO)ConfigBO).Config.DeviceCapability.SupportedDadCapabilities.IsHolmiumTestSupported)
            {
                subtypes.Add(typeof(DiagnosticUIItemHolmiumTest));
            }
            return subtypes;
        }

    }
}
