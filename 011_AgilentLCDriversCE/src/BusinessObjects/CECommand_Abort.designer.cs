namespace Agilent.LCDrivers.CE.BusinessObjects
{
    
    public sealed class CECommand_Abort : Agilent.DriverBase.DriverBaseBO.CommandBaseType, Agilent.LCDrivers.CE.BusinessObjects.ICommandAbort
    {
        public CECommand_Abort(CEConfig config)
            : base(config)
        {
        }
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.CE.Serializer.CECommand_Abort();
        }
    }
}
