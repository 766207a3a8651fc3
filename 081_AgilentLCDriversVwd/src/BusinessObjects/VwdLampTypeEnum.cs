namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Lamp types; XML names carry hyphens not allowed here.
    /// </summary>
    public enum VwdLampTypeEnum
    {
        G131460100,
        Item21400590,
        // Names the module access uses for the lamp types (LTYP 1 and 0).
        VW6000 = G131460100, VW2000 = Item21400590
    }
}
