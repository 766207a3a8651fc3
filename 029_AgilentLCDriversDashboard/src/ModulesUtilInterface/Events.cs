namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    // User interface events

    #region take over

    /// <summary>
    /// Function type for reting a value for a value holder
    /// </summary>
    public delegate PropertyType GetPropertyDelegate<PropertyOwnerType, PropertyType>(PropertyOwnerType propertyOwner);

    #endregion
}
