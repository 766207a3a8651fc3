/*
 * Supplies the method configuration the framework uses to create PumpValveClusterMethod instances:
 * the nested class overrides both factory methods, one building a plain object of a given data
 * kind, the other one bound to its lower, upper, full default and default counterparts.
 */
#region Using directives


using Agilent.DriverBase.DriverBaseBO;

#endregion

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    #region class PumpValveClusterMethod
    public sealed partial class PumpValveClusterMethod : IPumpValveClusterMethod
    {
        #region MethodConfiguration to access protected CreateMethod overload returning a PumpValveClusterMethod instance
        private class MyMethodConfiguration : MethodConfigurationBase
        {
            public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config) : base(boAccess, config) { }

            protected override MethodBaseType CreateMethod(MethodPart.DataType type)
            {
                return new PumpValveClusterMethod(this, type);
            }

            /// <summary>
            /// The four arguments are cast to PumpValveClusterMethod, so any other method type
            /// throws InvalidCastException.
            /// </summary>
            protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault,
                MethodBaseType defaultData)
            {
                return new PumpValveClusterMethod(this, (PumpValveClusterMethod)lower, (PumpValveClusterMethod)upper, (PumpValveClusterMethod)fullDefault,
                    (PumpValveClusterMethod)defaultData);
            }
        }
        #endregion
    }
    #endregion
}
