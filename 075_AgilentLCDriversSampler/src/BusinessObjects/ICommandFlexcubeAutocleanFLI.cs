using System;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  /// Interface for the command BO of the sequence tag 'AUTOCLEAN'.
  /// </summary>
  /// <remarks>
  /// This command is one of the prerun commands of a sampler or auxiliary sequence tag.
  /// <para>Its discrete representation contains information about...</para>
  /// <list type="bullet">
  /// <item><description>Flush factor of the metering device solvent.</description></item>
  /// <item><description>Flush factor of solvent 1.</description></item>
  /// <item><description>Flush factor of solvent 2.</description></item>
  /// <item><description>Flush factor of solvent 3.</description></item>
  /// </list>
  /// </remarks>
  public interface ICommandFlexcubeAutocleanFLI : ICommand
  {
    /// <summary>
    /// Perform purge operation with metering solvent.
    /// </summary>
    Boolean Metering_DoPurge
    {
      get;
      set;
    }

    /// <summary>
    /// Flush factor of the metering device solvent to be purged.
    /// </summary>
    Int32 Metering_FlushFactor
    {
      // This is an integer factor, unlike the Double flow values. Callers must not pass fractional
      // multiples.
      get;
      set;
    }

    /// <summary>
    /// Do we need to use the following attribute?
    /// </summary>
    Boolean Metering_FlushFactorSpecified
    {
      // The *Specified getters are read-only. An implementation decides whether the optional value
      // above is emitted.
      get;
    }

    /// <summary>
    /// Flow rate for purging of the metering device solvent.
    /// </summary>
    Double Metering_Flow
    {
      get;
      set;
    }

    /// <summary>
    /// Do we need to use the following attribute?
    /// </summary>
    Boolean Metering_FlowSpecified
    {
      // When this is false, Metering_Flow is treated as absent rather than as zero.
      get;
    }

    /// <summary>
    /// MeteringSolvent = Solvent1 | Solvent2 | Solvent3
    /// </summary>
    FlexCubeSolventType Metering_Solvent
    {
      // Only the metering section picks a solvent. The Solvent1 to Solvent3 sections each purge
      // their own fixed solvent.
      get;
      set;
    }

    /// <summary>
    /// Do we need to use the following attribute?
    /// </summary>
    Boolean Metering_SolventSpecified
    {
      get;
    }

    /// <summary>
    /// Perform purge operation with solvent 1.
    /// </summary>
    Boolean Solvent1_DoPurge
    {
      // This mirrors the Metering_ group. Each solvent has its own purge flag, an integer flush
      // factor and a flow, and each optional value has a Specified getter.
      get;
      set;
    }

    /// <summary>
    /// Flush factor of solvent 1 to be purged.
    /// </summary>
    Int32 Solvent1_FlushFactor
    {
      get;
      set;
    }

    /// <summary>
    /// Do we need to use the following attribute?
    /// </summary>
    Boolean Solvent1_FlushFactorSpecified
    {
      get;
    }

    /// <summary>
    /// Flow rate for purging solvent 1.
    /// </summary>
    Double Solvent1_Flow
    {
      get;
      set;
    }

    /// <summary>
    /// Do we need to use the following attribute?
    /// </summary>
    Boolean Solvent1_FlowSpecified
    {
      get;
    }

    /// <summary>
    /// Perform purge operation with solvent 2.
    /// </summary>
    Boolean Solvent2_DoPurge
    {
      get;
      set;
    }

    /// <summary>
    /// Flush factor of solvent 2 to be purged.
    /// </summary>
    Int32 Solvent2_FlushFactor
    {
      get;
      set;
    }

    /// <summary>
    /// Do we need to use the following attribute?
    /// </summary>
    Boolean Solvent2_FlushFactorSpecified
    {
      get;
    }

    /// <summary>
    /// Flow rate for purging solvent 2.
    /// </summary>
    Double Solvent2_Flow
    {
      get;
      set;
    }

    /// <summary>
    /// Do we need to use the following attribute?
    /// </summary>
    Boolean Solvent2_FlowSpecified
    {
      get;
    }

    /// <summary>
    /// Perform purge operation with solvent 3.
    /// </summary>
    Boolean Solvent3_DoPurge
    {
      get;
      set;
    }

    /// <summary>
    /// Flush factor of solvent 3 to be purged.
    /// </summary>
    Int32 Solvent3_FlushFactor
    {
      get;
      set;
    }

    /// <summary>
    /// Do we need to use the following attribute?
    /// </summary>
    Boolean Solvent3_FlushFactorSpecified
    {
      get;
    }

    /// <summary>
    /// Flow rate for purging solvent 3.
    /// </summary>
    Double Solvent3_Flow
    {
      get;
      set;
    }

    /// <summary>
    /// Do we need to use the following attribute?
    /// </summary>
    Boolean Solvent3_FlowSpecified
    {
      get;
    }

    /// <summary>
    /// Perform a needle wash with solvent 3.
    /// </summary>
    Boolean NeedleWash_DoWash
    {
      // The summary names solvent 3, but the property itself takes no solvent choice.
      get;
      set;
    }

    /// <summary>
    /// Duration of needle wash.
    /// </summary>
    Double NeedleWash_Duration
    {
      get;
      set;
    }

    /// <summary>
    /// Do we need to use the following attribute?
    /// </summary>
    Boolean NeedleWash_DurationSpecified
    {
      get;
    }

    /// <summary>
    /// Advised flow rate for the needleseatbackcapilliaryflush.
    /// </summary>
    Double NeedleSeatbackFlush_Flow
    {
      get;
      set;
    }

    /// <summary>
    /// Do we need to use the following attribute?
    /// </summary>
    Boolean NeedleSeatbackFlush_FlowSpecified
    {
      // The seat-back flush flow and duration can each be absent on its own.
      get;
    }

    /// <summary>
    /// Duration of the needleseatbackcapilliaryflush.
    /// </summary>
    Double NeedleSeatbackFlush_Duration
    {
      get;
      set;
    }

    /// <summary>
    /// Do we need to use the following attribute?
    /// </summary>
    Boolean NeedleSeatbackFlush_DurationSpecified
    {
      get;
    }
  }
}
