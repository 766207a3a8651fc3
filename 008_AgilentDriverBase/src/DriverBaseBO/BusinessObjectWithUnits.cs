/*
 * Adds unit metadata to business objects. SetupUnits walks the nested tree, children first. For
 * each int or double property it asks the configuration's device capability for unit parameters
 * and writes them into companion properties found by naming convention. Once this object is
 * initialized, nested items added later to registered lists get their units set up at once.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Agilent.DriverBase.DriverBaseBO
{
    public abstract class BusinessObjectWithUnits : BusinessObject, IBusinessObjectWithUnits
    {
        private bool unitsInitialized = false;

        protected abstract IConfiguration GetConfiguration();

        protected bool UnitsInitialized
        {
            get { return unitsInitialized; }
        }

        private void SetupOwnUnits()
        {
            Type t = GetType();
            PropertyInfo[] propInfos = t.GetProperties();

            foreach (PropertyInfo pi in propInfos)
            {
                // Example: a double property Power gets Power_Unit, Power_FormatString and
                // Power_InputMask set from the returned UnitParameter, each only if such a public
                // property exists. A null UnitParameter leaves them untouched.
                if (pi.PropertyType == typeof(int) || pi.PropertyType == typeof(double))
                {
                    // Skips the companion properties, so they are not treated as values needing
                    // units of their own.
                    if (!pi.Name.EndsWith("_Unit") &&
                        !pi.Name.EndsWith("_DisplayValue") &&
                        !pi.Name.EndsWith("_FormatString") &&
                        !pi.Name.EndsWith("_InputMask")
                       )
                    {
                        // GetConfiguration comes from the subclass and is called for each
                        // qualifying property, so the configuration must be available before
                        // SetupUnits is called.
                        UnitParameter unit = this.GetConfiguration().DeviceCapability.GetUnitParams(this, pi.Name);
                        if (unit != null)
                        {
                            PropertyInfo pi_unit = t.GetProperty(pi.Name + "_Unit");
                            if (pi_unit != null)
                            {
                                pi_unit.SetValue(this, unit.UnitString, null);
                            }
                            PropertyInfo pi_formatstr = t.GetProperty(pi.Name + "_FormatString");
                            if (pi_formatstr != null)
                            {
                                pi_formatstr.SetValue(this, unit.FormatString, null);
                            }
                            PropertyInfo pi_inputMask = t.GetProperty(pi.Name + "_InputMask");
                            if (pi_inputMask != null)
                            {
                                pi_inputMask.SetValue(this, unit.InputMask, null);
                            }
                        }
                    }
                }
            }
        }

        public void SetupUnits()
        {
            foreach (IBusinessObject boj in NestedObjects)
            {
                if (boj is BusinessObjectWithUnits)
                {
                    ((BusinessObjectWithUnits)boj).SetupUnits();
                }
            }

            this.SetupOwnUnits();
            // Set only after the whole subtree is done. OnNestedObjectListChanged checks it, so
            // items added before the first SetupUnits are not set up early.
            unitsInitialized = true;
        }

        protected override void OnNestedObjectListChanged(
            IEnumerable<IBusinessObject> addedObjects,
            IEnumerable<IBusinessObject> removedObjects)
        {
            base.OnNestedObjectListChanged(addedObjects, removedObjects);
            if (unitsInitialized)
            {
                foreach (IBusinessObject boj in addedObjects)
                {
                    if (boj is BusinessObjectWithUnits)
                    {
                        ((BusinessObjectWithUnits)boj).SetupUnits();
                    }
                }
            }
        }
    }
}
