/*
 * Holds the timetable of a prep pump cluster method and converts its entries to and from an array
 * of single-pump timetables. The overridden factories and the serializer map cover four entry
 * kinds: pressure, flow, solvent composition and cluster external contacts. Any other type is
 * passed to the base class. CopyFromPumpMethod gathers entries from the pump timetables into a
 * scratch timetable and then copies that into this one. CopyToPumpMethod clears every pump
 * timetable, then routes each entry to the first pump, or to the pump named by the entry's
 * channel. The typed Root and limit properties only cast the base values.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.Serializer;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
  /// <summary>
  /// PrepPumpClusterTimetable
  /// </summary>
  public sealed class PrepPumpClusterTimetable : LCTimetable
  {
    #region --- c'tor  ---
    /// <summary>
    /// Builds an unlinked timetable of the given data type; both arguments go straight to the base
    /// constructor.
    /// </summary>
    internal PrepPumpClusterTimetable( PrepPumpClusterMethod root, DataType type )
      : base( root, type )
    {
    }

    /// <summary>
    /// Links this timetable to its limit and default timetables; CopyFromPumpMethod uses this form
    /// for a scratch copy that shares this one's root, limits and defaults.
    /// </summary>
    internal PrepPumpClusterTimetable( PrepPumpClusterMethod root, PrepPumpClusterTimetable lower, PrepPumpClusterTimetable upper, PrepPumpClusterTimetable fullDefault, PrepPumpClusterTimetable defaultData )
      : base( root, lower, upper, fullDefault, defaultData )
    {
    }
    #endregion

    #region --- Public / Protected Methods ---
    /// <summary>
    /// Override to create TimetableEntry objects of the proper type
    /// </summary>
    /// <param name="t"></param>
    /// <param name="type"></param>
    /// <returns></returns>
    protected override TimeTableEntryBaseType OnCreateTimeTableEntry( System.Type t, MethodBaseType root, DataType type )
    {
      // Types are compared with ==, so only these exact types match, and a subclass falls through
      // to the base factory; root must be a PrepPumpClusterMethod or the cast throws
      // InvalidCastException.
      if( t == typeof( ChangePressureType ) )
      {
        return new ChangePressureType( (PrepPumpClusterMethod)root, type );
      }
      if( t == typeof( ChangeFlowType ) )
      {
        return new ChangeFlowType( (PrepPumpClusterMethod)root, type );
      }
      if( t == typeof( ChangeSolventCompositionType ) )
      {
        return new ChangeSolventCompositionType( (PrepPumpClusterMethod)root, type );
      }
      if( t == typeof( ChangeClusterExternalContactsType ) )
      {
        return new ChangeClusterExternalContactsType( (PrepPumpClusterMethod)root, type );
      }
      // Any other entry type is created by the base timetable.
      return base.OnCreateTimeTableEntry( t, root, type );
    }

    /// <summary>
    /// Override to create TimetableEntry objects of the proper type
    /// </summary>
    /// <param name="t"></param>
    /// <param name="type"></param>
    /// <returns></returns>
    protected override TimeTableEntryBaseType OnCreateTimeTableEntry( System.Type t, MethodBaseType root, TimeTableEntryBaseType lower, TimeTableEntryBaseType upper, TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData )
    {
      // Same four types as the overload above, but each linked entry is cast to the requested
      // type; a null entry casts to null, and an entry of another type throws
      // InvalidCastException.
      if( t == typeof( ChangePressureType ) )
      {
        return new ChangePressureType( (PrepPumpClusterMethod)root, (ChangePressureType)lower, (ChangePressureType)upper, (ChangePressureType)fullDefault, (ChangePressureType)defaultData );
      }
      if( t == typeof( ChangeFlowType ) )
      {
        return new ChangeFlowType( (PrepPumpClusterMethod)root, (ChangeFlowType)lower, (ChangeFlowType)upper, (ChangeFlowType)fullDefault, (ChangeFlowType)defaultData );
      }
      if( t == typeof( ChangeSolventCompositionType ) )
      {
        return new ChangeSolventCompositionType( (PrepPumpClusterMethod)root, (ChangeSolventCompositionType)lower, (ChangeSolventCompositionType)upper, (ChangeSolventCompositionType)fullDefault, (ChangeSolventCompositionType)defaultData );
      }
      if( t == typeof( ChangeClusterExternalContactsType ) )
      {
        return new ChangeClusterExternalContactsType( (PrepPumpClusterMethod)root, (ChangeClusterExternalContactsType)lower, (ChangeClusterExternalContactsType)upper, (ChangeClusterExternalContactsType)fullDefault, (ChangeClusterExternalContactsType)defaultData );
      }
      return base.OnCreateTimeTableEntry( t, root, lower, upper, fullDefault, defaultData );
    }

    /// <summary>
    /// Override to convert between Serializer type and BO type
    /// </summary>
    /// <param name="t"></param>
    /// <returns></returns>
    protected override System.Type OnGetTimeTableEntryTypeFromSerializer( Type t )
    {
      // The Serializer classes share their names with the business-object classes, so they are
      // fully qualified here; each is mapped to the same-named type used by the factories above.
      if( t == typeof( Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangePressureType ) )
      {
        return typeof( ChangePressureType );
      }
      if( t == typeof( Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeFlowType ) )
      {
        return typeof( ChangeFlowType );
      }
      if( t == typeof( Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeSolventCompositionType ) )
      {
        return typeof( ChangeSolventCompositionType );
      }
      if( t == typeof( Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeClusterExternalContactsType ) )
      {
        return typeof( ChangeClusterExternalContactsType );
      }

      // Serializer types not listed are resolved by the base timetable.
      return base.OnGetTimeTableEntryTypeFromSerializer( t );
    }
    #endregion

    #region --- Properties ---
    /// <summary>
    /// Root
    /// </summary>
    [IncludeIntoReport( false )]
    [NoLimitCheck( true )]
    public new PrepPumpClusterMethod Root
    {
      get
      {
        // Narrows the base root to the cluster method type that both constructors require.
        return (PrepPumpClusterMethod)base.Root;
      }
    }

    /// <summary>
    /// LowerLimit
    /// </summary>
    [IncludeIntoReport( false )]
    [NoLimitCheck( true )]
    new public PrepPumpClusterTimetable LowerLimit
    {
      get
      {
        // Cast of the base limit; a missing limit stays null.
        return (PrepPumpClusterTimetable)base.LowerLimit;
      }
    }

    /// <summary>
    /// UpperLimit
    /// </summary>
    [IncludeIntoReport( false )]
    [NoLimitCheck( true )]
    new public PrepPumpClusterTimetable UpperLimit
    {
      get
      {
        return (PrepPumpClusterTimetable)base.UpperLimit;
      }
    }

    /// <summary>
    /// FullDefault
    /// </summary>
    [IncludeIntoReport( false )]
    [NoLimitCheck( true )]
    new public PrepPumpClusterTimetable FullDefault
    {
      get
      {
        return (PrepPumpClusterTimetable)base.FullDefault;
      }
    }

    /// <summary>
    /// Default
    /// </summary>
    [IncludeIntoReport( false )]
    [NoLimitCheck( true )]
    new public PrepPumpClusterTimetable Default
    {
      get
      {
        return (PrepPumpClusterTimetable)base.Default;
      }
    }

    /// <summary>
    /// GetFunctionMappings
    /// </summary>
    /// <returns></returns>
    public override List<TimetableFunctionMapping> GetFunctionMappings()
    {
      // The available functions depend on the root method's configuration, so Root must be set
      // before this is called.
      return PrepPumpClusterMethod.GetFunctionEnumStringList( this.Root.Configuration );
    }


    #endregion

    #region --- Internal Methods ---
    /// <summary>
    /// Copy inner timetable entries from PumpTimetable
    /// </summary>
    internal void CopyFromPumpMethod( PumpTimetable[] pumpTimetables )
    {
      // Entries are collected in this scratch timetable and copied into this one only after every
      // pump has been read.
      PrepPumpClusterTimetable tt = new PrepPumpClusterTimetable( this.Root, this.LowerLimit, this.UpperLimit, this.FullDefault, this.Default );
      // i is the index of the current pump timetable in the array; it is stored in copied external
      // contacts as their pump channel.
      int i = 0;
      foreach( PumpTimetable pt in pumpTimetables )
      {
        // The role comes from each pump's own configuration and decides which of its entries are
        // kept.
        PrepPumpClusterModuleRole pumpModuleRole = pt.Root.Configuration.DeviceCapability.SupportedPumpCapabilities.PrepPumpClusterModuleRole;

        foreach( TimeTableEntryBaseType item in pt.TimetableEntry )
        {

          Type t = item.GetType();

          // Exact-type checks: entries of any type not tested here are not copied.
          if( t == typeof( Agilent.LCDrivers.Pump.BusinessObjects.ChangeFlowType ) )
          {
            // Flow is taken only from a ClusterMaster pump. For example, with a master at index 0
            // and another role at index 1, only pump 0's flow entries are copied; if two pumps
            // report ClusterMaster, both contribute.
            if( pumpModuleRole == PrepPumpClusterModuleRole.ClusterMaster )
            {
              // The entry is created by this timetable's factory, so it is the cluster type,
              // linked to this timetable's limits and root.
              ChangeFlowType flow = this.CreateInstruction( typeof( ChangeFlowType ) ) as ChangeFlowType;
              flow.CopyFromPumpMethod( (Agilent.LCDrivers.Pump.BusinessObjects.ChangeFlowType)item );
              tt.TimetableEntry.Add( flow );
            }
          }
          else if( t == typeof( Agilent.LCDrivers.Pump.BusinessObjects.ChangePressureType ) )
          {
            // Pressure follows the same master-only rule as flow.
            if( pumpModuleRole == PrepPumpClusterModuleRole.ClusterMaster )
            {
              ChangePressureType preas = this.CreateInstruction( typeof( ChangePressureType ) ) as ChangePressureType;
              preas.CopyFromPumpMethod( (Agilent.LCDrivers.Pump.BusinessObjects.ChangePressureType)item );
              tt.TimetableEntry.Add( preas );
            }
          }
          else if( t == typeof( Agilent.LCDrivers.Pump.BusinessObjects.ChangeSolventCompositionType ) )
          {
            // Solvent composition also follows the master-only rule.
            if( pumpModuleRole == PrepPumpClusterModuleRole.ClusterMaster )
            {
              ChangeSolventCompositionType sol = this.CreateInstruction( typeof( ChangeSolventCompositionType ) ) as ChangeSolventCompositionType;
              sol.CopyFromPumpMethod( (Agilent.LCDrivers.Pump.BusinessObjects.ChangeSolventCompositionType)item );
              tt.TimetableEntry.Add( sol );
            }
          }
          else if( t == typeof( ChangeExternalContacts ) )
          {
            // External contacts are copied from every pump, whatever its role.
            ChangeExternalContacts cec = (ChangeExternalContacts)item;
            ChangeClusterExternalContactsType plc = this.CreateInstruction( typeof( ChangeClusterExternalContactsType ) ) as ChangeClusterExternalContactsType;
            // The pump index becomes the entry's channel: contacts from the second pump get
            // channel 1, which CopyToPumpMethod uses to send them back to pumpTimetables[1].
            plc.CopyFromPumpMethod( cec, i );
            tt.TimetableEntry.Add( plc );
          }
        }
        // The index advances after every pump, including pumps that contributed no entries, so
        // channels stay equal to array positions.
        i++;
      }
      // Copies the collected entries into this timetable through the base CopyFrom.
      base.CopyFrom( tt );
    }

    /// <summary>
    /// Copy inner timetable entries to the pump timetables
    /// </summary>
    internal void CopyToPumpMethod( PumpTimetable[] pumpTimetables )
    {
      // Timetables that hold infrastructure data are rejected before any pump timetable is
      // changed.
      if( base.ContainsInfrastructureData )
      {
        throw new InvalidOperationException( "CopyToPumpMethod is not allowed on infrastructure data" );
      }
      // Every pump timetable is emptied first, so a pump that receives no entries ends up with an
      // empty timetable.
      foreach( PumpTimetable pt in pumpTimetables )
      {
        pt.TimetableEntry.Clear();
      }

      // Entries of types not tested below are not written to any pump.
      foreach( TimeTableEntryBaseType item in this.TimetableEntry )
      {
        Type t = item.GetType();

        // Flow, pressure and composition always go to index 0; if the array is empty, the first
        // such entry throws IndexOutOfRangeException.
        if( t == typeof( ChangeFlowType ) )
        {
          // The instruction is created by the target pump's timetable, so it carries that pump's
          // root and limits before the values are copied in.
          Agilent.LCDrivers.Pump.BusinessObjects.ChangeFlowType ni = (Agilent.LCDrivers.Pump.BusinessObjects.ChangeFlowType)pumpTimetables[0].CreateInstruction( typeof( Agilent.LCDrivers.Pump.BusinessObjects.ChangeFlowType ) );
          ((ChangeFlowType)item).CopyToPumpMethod( ni );
          pumpTimetables[0].TimetableEntry.Add( ni );
        }
        else if( t == typeof( ChangePressureType ) )
        {
          Agilent.LCDrivers.Pump.BusinessObjects.ChangePressureType nip = (Agilent.LCDrivers.Pump.BusinessObjects.ChangePressureType)pumpTimetables[0].CreateInstruction( typeof( Agilent.LCDrivers.Pump.BusinessObjects.ChangePressureType ) );
          ((ChangePressureType)item).CopyToPumpMethod( nip );
          pumpTimetables[0].TimetableEntry.Add( nip );
        }
        else if( t == typeof( ChangeSolventCompositionType ) )
        {
          Agilent.LCDrivers.Pump.BusinessObjects.ChangeSolventCompositionType nis = (Agilent.LCDrivers.Pump.BusinessObjects.ChangeSolventCompositionType)pumpTimetables[0].CreateInstruction( typeof( Agilent.LCDrivers.Pump.BusinessObjects.ChangeSolventCompositionType ) );
          ((ChangeSolventCompositionType)item).CopyToPumpMethod( nis );
          pumpTimetables[0].TimetableEntry.Add( nis );
        }
        else if( t == typeof( ChangeExternalContacts ) )
        {
          // A plain pump external-contacts entry in this timetable is copied as a whole to the
          // first pump.
          ChangeExternalContacts ne = (ChangeExternalContacts)pumpTimetables[0].CreateInstruction( typeof( ChangeExternalContacts ) );
          ne.CopyFrom( item );
          pumpTimetables[0].TimetableEntry.Add( ne );
        }
        else if( t == typeof( ChangeClusterExternalContactsType ) )
        {
          // Cluster external contacts carry their own pump channel, set by CopyFromPumpMethod.
          ChangeClusterExternalContactsType cece = (ChangeClusterExternalContactsType)item;
          // PumpChannel is used directly as an array index, so a channel at or beyond the array
          // length throws IndexOutOfRangeException; with the same array order as on import, each
          // entry returns to the pump it came from.
          ChangeExternalContacts cec = (ChangeExternalContacts)pumpTimetables[cece.PumpChannel].CreateInstruction( typeof( ChangeExternalContacts ) );
          cece.CopyToPumpMethod( cec );
          pumpTimetables[cece.PumpChannel].TimetableEntry.Add( cec );
        }
      }
    }
    #endregion

  }
}
