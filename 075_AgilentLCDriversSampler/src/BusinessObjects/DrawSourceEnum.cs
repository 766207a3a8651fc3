namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  /// Possible sources for sampler operations like draw and eject.
  /// </summary>
  public enum DrawSourceEnum
  {
    /// <summary>
    /// The operation will be executed at the present needle position. 
    /// </summary>
    Source_ActPos,
    /// <summary>
    /// The operation will be executed at the present needle position plus the
    /// Vial definition from the method (is useful for sub vial sampling). 
    /// </summary>
    Source_ActPosPlusVial,
    /// <summary>
    /// The operation will be executed at the location defined in the method. 
    /// </summary>
    Source_Location,
    /// <summary>
    /// The operation will be executed at the seat. 
    /// </summary>
    Source_Seat,
    /// <summary>
    /// The operation will be executed at the air position. 
    /// </summary>
    Source_Air,
    /// <summary>
    /// The operation will be executed at the position defined in the method added to the 
    /// location offset. 
    /// </summary>
    Source_ActPosPlusLocationOffset,
    /// <summary>
    /// The operation will use the flush port.
    /// </summary>
    Source_FlushSolvent,
    /// <summary>
    /// The operation will use the plug position.
    /// </summary>
    Source_PlugPos,
    // Names the sampler module access uses for these values.
    Default = Source_ActPos, Vial = Source_ActPosPlusVial, Position = Source_Location, Rack0 = Source_Seat, Rack1 = Source_Air, Tray1 = Source_ActPosPlusLocationOffset, Rack2 = Source_FlushSolvent, Rack3 = Source_PlugPos,
    // Names the method migration uses for these sources: the current or sample position, a tray, a sampler location, the metering device (seat), external solvent.
    SampleVial = Source_ActPos, CurrentSampler = Source_ActPos, Tray = Source_ActPosPlusLocationOffset, Sampler = Source_Location, WashVial = Source_Location, MeteringDevice = Source_Seat, External = Source_FlushSolvent
  }

  /// <summary>
  /// Possible destinations for sampler operation ejecet.
  /// </summary>
  public enum EjectDestinationEnum
  {
    /// <summary>
    /// The sample is injected at the present needle position. 
    /// </summary>
    Dest_ActPos,
    /// <summary>
    /// The sample is injected at the present needle position plus the
    /// Vial definition from the method (is useful for sub vial sampling). 
    /// </summary>
    Dest_ActPosPlusVial,
    /// <summary>
    /// The sample is injected at the location defined in the method. 
    /// </summary>
    Dest_Location,
    /// <summary>
    /// The sample is injected at the seat. 
    /// </summary>
    Dest_Seat,
    /// <summary>
    /// The sample is injected at the position defined in the method added to the 
    /// location offset. 
    /// </summary>
    Dest_ActPosPlusLocationOffset,
    /// <summary>
    /// The sample is injected into the waste port.
    /// </summary>
    Dest_Waste,
    // Names the driver's eject editor uses for these destinations.
    Sample = Dest_ActPos, Location = Dest_Location, Well = Dest_ActPosPlusLocationOffset, Waste = Dest_Waste, Seat = Dest_Seat,
    // Names the sampler module access uses for these values.
    Default = Dest_ActPos, Vial = Dest_ActPosPlusVial, Position = Dest_Location, Rack0 = Dest_Seat, Tray1 = Dest_ActPosPlusLocationOffset, Rack2 = Dest_Waste,
    // Names the method migration uses for these destinations.
    SampleVial = Dest_ActPos, CurrentSampler = Dest_ActPos, Tray = Dest_ActPosPlusLocationOffset, Sampler = Dest_Location, WashVial = Dest_Location, MeteringDevice = Dest_Seat, WasteEx = Dest_Waste
  }
}
