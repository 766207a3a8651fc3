using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  /// Describes the wellplates installed in a sampler configuration:
  /// the available wellplate IDs per tray / slot.
  /// </summary>
  /// <remarks>
  /// <para>
  /// Due to diffrent ways of of the physical LC (Infinity II Sampler)
  /// wellplate recognition and the sampler's physical tray grippers,
  /// there are multiple ways of wellplate handling:
  /// </para>
  /// <para>
  /// Upto LC 1290 Sampler the wellplate type was recognized by the LC Firmware
  /// and wellplate types had to be installed for each tray.
  /// This is now called WellplateConfiguration "OneTray".
  /// </para>
  /// <para>
  /// In the very first versions of Infinity I sampler this was kept,
  /// but the Sampler had itself the wellplate recognition.
  /// This is now called WellplateConfiguration "OneTray_IR".
  /// </para>
  /// <para>
  /// In the next version of our hardware, the sampler could recognize
  /// wellplate types, but only for a carousl with all identical wellplates.
  /// Therefore the users could only configure wellplate types for
  /// the entire carousel. This is now called WellplateConfiguration "ID_ALL".
  /// </para>
  /// <para>
  /// At the same time, Infinity couldn't support exchanging only one
  /// of the stack plates gripper holders but always the entire sack.
  /// Both could be changed in the second version of our hardware: Infinity II.
  /// Wellplates are recognized separately per tray and the physical tray
  /// contains the two gripper holders, which can be separetely exchanged.
  /// This is now called WellplateConfiguration "ID_SEPARATELY".
  /// </para>
  /// <para>
  /// This type is used to represent the node of a single tray in a hierarchy
  /// of same business objects. 
  /// </para>
  /// </remarks>
  public interface IInstalledWellplatesPart
    : IBusinessObjectWithUnits,
      IBusinessObjectWithDefault
  {
    /// <summary>
    /// Factory default values.
    /// </summary>
    new IInstalledWellplatesPart Default
    {
      // Factory defaults typed as a part; the root interface hides this with its own Default of
      // the root type.
      get;
    }


    /// <summary>
    /// The root object holding this part.
    /// </summary>
    IInstalledWellplates Root
    {
      // The root of the hierarchy; on the root object this refers to the root itself.
      get;
    }

  }

}
