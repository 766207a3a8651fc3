using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FWInstructionBuilder
{
    /// <summary>
    /// Base class for implementation of complex instructions transformations. A complex transformation
    /// is a transformation that covers more than one machine instruction. The typed interface
    /// allows for a more comfortable implementation; for example only type save to and from machine
    /// translation methods must be implemented.
    /// </summary>
    /// <typeparam name="METH">
    /// The transformation partner type. Generally this will be a method type, but it can be any business
    /// object type, e.g. also a device settings type.
    /// </typeparam>
    public abstract class ComplexInstructionsBase<METH> : IComplexFWInstructionTransformation
        where METH : class, IBusinessObject
    {
        /// <summary>
        /// Attribute of module.
        /// </summary>
        private IGenericModuleAccess m_moduleAccess;

        /// <summary>
        /// This method interprets a list of machine instructions and adds the values
        /// to the corresponding members (e.g. a method structure) of a given method object.
        /// </summary>
        /// <param name="MethodObj">
        /// The method to be filled.
        /// </param>
        /// <param name="FWCmds">
        /// The array of machine instructions to be interpreted.
        /// </param>
        protected abstract void ProcessF2M(METH MethodObj, NameValueCollection FWCmds);

        /// <summary>
        /// This method will take the information given inside a channel method object
        /// and adds the required instructions to a list of machine instructions.
        /// </summary>
        /// <param name="MethodObj">
        /// The method.
        /// </param>
        /// <param name="FWCmds">
        /// A list of machine instructions where instructions are added to.
        /// </param>
        protected abstract void ProcessM2F(METH MethodObj, List<string> FWCmds);
        
        /// <summary>
        /// Supplies information whether donwload is necessary.
        /// </summary>
        /// <param name="downloadData">Download data.</param>
        /// <param name="deviceData">Device data.</param>
        /// <returns></returns>
        protected virtual bool IsDownloadNecessary(METH downloadData, METH deviceData)
        {
            // By default a download is always performed; derived classes can skip it when data
            // matches.
            return true;
        }

        /// <summary>
        /// Connect this instance to it's module access layer. This is an initialization step
        /// and must be setup once.
        /// </summary>
        /// <param name="moduleAccess">
        /// The module access.
        /// </param>
        void IComplexFWInstructionTransformation.Connect(IGenericModuleAccess moduleAccess)
        {
            // ModuleAccess stays null until this is called.
            m_moduleAccess = moduleAccess;
        }

        /// <summary>
        /// See base class.
        /// </summary>
        /// <param name="MethodObj">
        /// See base class.
        /// </param>
        /// <param name="FWCmds">See base class.</param>
        void IComplexFWInstructionTransformation.ProcessF2M(IBusinessObject MethodObj, NameValueCollection FWCmds)
        {
            // The cast throws InvalidCastException if the object is not of type METH.
            if(MethodObj == null) throw new ArgumentNullException("MethodObj");

            // This cast is garant to work as the submission of the coresponding method
            // is garanted, too.

            ProcessF2M((METH)MethodObj, FWCmds);
        }

        /// <summary>
        /// See base class.
        /// </summary>
        /// <param name="MethodObj">See base class./</param>
        /// <param name="FWCmds">See base class.</param>
        void IComplexFWInstructionTransformation.ProcessM2F(IBusinessObject MethodObj, List<string> FWCmds)
        {
            // Same null check and cast as the firmware-to-method direction.
            if(MethodObj == null) throw new ArgumentNullException("MethodObj");

            // This cast is garant to work as the submission of the coresponding method
            // is garanted, too.

            ProcessM2F((METH)MethodObj, FWCmds);
        }

        /// <summary>
        /// See base class.
        /// </summary>
        /// <param name="downloadData">See base class.</param>
        /// <param name="deviceData">See base class.</param>
        /// <returns>See base class.</returns>
        bool IComplexFWInstructionTransformation.DownloadNecessary(IBusinessObject downloadData, IBusinessObject deviceData)
        {
            // Nulls are not checked here. A null casts to null and is passed on, so overrides must
            // handle it.
            return IsDownloadNecessary((METH)downloadData, (METH)deviceData);
        }

        #region "Attributes of base class"

        /// <summary>
        /// Accesses the attribute for module access.
        /// </summary>
        protected IGenericModuleAccess ModuleAccess
        {
            get
            {
                return m_moduleAccess;
            }
        }

        #endregion
    }
}
