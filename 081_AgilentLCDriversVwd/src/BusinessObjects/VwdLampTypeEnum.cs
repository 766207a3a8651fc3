namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Lamp types; XML names carry hyphens not allowed here.
    /// </summary>
    public enum VwdLampTypeEnum
    {
        G131460100,
        Item21400590
    }
}
