namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
  using System;
  using System.Collections.Generic;
  using System.Text;
  using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;

  /// <summary>
  /// Helper Calss
  /// </summary>
  public class Helper
  {
    #region MapEnum Methods

    /// <summary>
    /// Mapps a serializer enumeration value into FlexCubeStatusPumpStateEnum 
    /// </summary>
    /// <param name="enumItem">Enumeration value to map from</param>
    /// <returns>FlexCubeStatusPumpStateEnum equivalent value for enum item to map</returns>
    public static FlexCubeStatusPumpStateEnum MapEnum(Serializer.FlexCubeStatusPumpStateEnum enumItem)
    {
      // Each MapEnum overload maps members by name. Any value without a case throws
      // ArgumentException, so a member added on either side needs a case in both directions.
      switch (enumItem)
      {
        case Serializer.FlexCubeStatusPumpStateEnum.On:
          return FlexCubeStatusPumpStateEnum.On;
        case Serializer.FlexCubeStatusPumpStateEnum.Off:
          return FlexCubeStatusPumpStateEnum.Off;
        case Serializer.FlexCubeStatusPumpStateEnum.Busy:
          return FlexCubeStatusPumpStateEnum.Busy;
        case Serializer.FlexCubeStatusPumpStateEnum.Initializing:
          return FlexCubeStatusPumpStateEnum.Initializing;
        case Serializer.FlexCubeStatusPumpStateEnum.Locked:
          return FlexCubeStatusPumpStateEnum.Locked;
        default:
          throw new ArgumentException(string.Format("Invalid valve version enum {0}", enumItem));
      }

    }

    /// <summary>
    /// Mapps a FlexCubeStatusPumpStateEnum value into the serializer enumeration 
    /// </summary>
    /// <param name="enumItem">Enumeration value to map from</param>
    /// <returns>Serializer equivalent value for enum item to map</returns>
    public static Serializer.FlexCubeStatusPumpStateEnum MapEnum(FlexCubeStatusPumpStateEnum enumItem)
    {
      // Locked and Initializing are mapped explicitly, so all five pump states round-trip
      // unchanged.
      switch (enumItem)
      {
        case FlexCubeStatusPumpStateEnum.On:
          return Serializer.FlexCubeStatusPumpStateEnum.On;
        case FlexCubeStatusPumpStateEnum.Off:
          return Serializer.FlexCubeStatusPumpStateEnum.Off;
        case FlexCubeStatusPumpStateEnum.Busy:
          return Serializer.FlexCubeStatusPumpStateEnum.Busy;
        case FlexCubeStatusPumpStateEnum.Initializing:
          return Serializer.FlexCubeStatusPumpStateEnum.Initializing;
        case FlexCubeStatusPumpStateEnum.Locked:
          return Serializer.FlexCubeStatusPumpStateEnum.Locked;
        default:
          throw new ArgumentException(string.Format("Invalid valve version enum {0}", enumItem));
      }

    }

    /// <summary>
    /// Mapps a FlexCubeStatusLockStateEnum value into the serializer enumeration 
    /// </summary>
    /// <param name="enumItem">Enumeration value to map from</param>
    /// <returns>Serializer equivalent value for enum item to map</returns>
    public static Serializer.FlexCubeStatusLockStateEnum MapEnum(FlexCubeStatusLockStateEnum enumItem)
    {
      switch (enumItem)
      {
        case FlexCubeStatusLockStateEnum.Locked:
          return Serializer.FlexCubeStatusLockStateEnum.Locked;
        case FlexCubeStatusLockStateEnum.Unlocked:
          return Serializer.FlexCubeStatusLockStateEnum.Unlocked;
        default:
          throw new ArgumentException(string.Format("Invalid valve version enum {0}", enumItem));
      }
    }

    /// <summary>
    /// Mapps a serializer enumeration value into PumpExecutionEnum 
    /// </summary>
    /// <param name="enumItem">Enumeration value to map from</param>
    /// <returns>PumpExecutionEnum equivalent value for enum item to map</returns>
    public static PumpExecutionEnum MapEnum(Serializer.PumpExecutionEnum enumItem)
    {
      switch (enumItem)
      {
        // None is mapped explicitly, so "no execution" survives the round trip instead of
        // throwing.
        case Serializer.PumpExecutionEnum.None:
          return PumpExecutionEnum.None;
        case Serializer.PumpExecutionEnum.PumOnForTime:
          return PumpExecutionEnum.PumOnForTime;
        case Serializer.PumpExecutionEnum.PumpOnForVolume:
          return PumpExecutionEnum.PumpOnForVolume;
        default:
          throw new ArgumentException(string.Format("Invalid valve version enum {0}", enumItem));
      }

    }

    /// <summary>
    /// Mapps a PumpExecutionEnum value into the serializer enumeration 
    /// </summary>
    /// <param name="enumItem">Enumeration value to map from</param>
    /// <returns>Serializer equivalent value for enum item to map</returns>
    public static Serializer.PumpExecutionEnum MapEnum(PumpExecutionEnum enumItem)
    {
      switch (enumItem)
      {
        case PumpExecutionEnum.None:
          return Serializer.PumpExecutionEnum.None;
        case PumpExecutionEnum.PumOnForTime:
          return Serializer.PumpExecutionEnum.PumOnForTime;
        case PumpExecutionEnum.PumpOnForVolume:
          return Serializer.PumpExecutionEnum.PumpOnForVolume;
        default:
          throw new ArgumentException(string.Format("Invalid valve version enum {0}", enumItem));
      }

    }

    /// <summary>
    /// Mapps a serializer enumeration value into PumpSwitchStateEnum 
    /// </summary>
    /// <param name="enumItem">Enumeration value to map from</param>
    /// <returns>PumpSwitchStateEnum equivalent value for enum item to map</returns>
    public static PumpSwitchStateEnum MapEnum(Serializer.PumpSwitchStateEnum enumItem)
    {
      switch (enumItem)
      {
        case Serializer.PumpSwitchStateEnum.On:
          return PumpSwitchStateEnum.On;
        case Serializer.PumpSwitchStateEnum.Off:
          return PumpSwitchStateEnum.Off;
        case Serializer.PumpSwitchStateEnum.Locked:
          return PumpSwitchStateEnum.Locked;
        case Serializer.PumpSwitchStateEnum.Initializing:
          return PumpSwitchStateEnum.Initializing;
        case Serializer.PumpSwitchStateEnum.Busy:
          return PumpSwitchStateEnum.Busy;
        default:
          throw new ArgumentException(string.Format("Invalid valve version enum {0}", enumItem));
      }

    }

    /// <summary>
    /// Mapps a PumpSwitchStateEnum value into the serializer enumeration 
    /// </summary>
    /// <param name="enumItem">Enumeration value to map from</param>
    /// <returns>Serializer equivalent value for enum item to map</returns>
    public static Serializer.PumpSwitchStateEnum MapEnum(PumpSwitchStateEnum enumItem)
    {
      switch (enumItem)
      {
        case PumpSwitchStateEnum.On:
          return Serializer.PumpSwitchStateEnum.On;
        case PumpSwitchStateEnum.Off:
          return Serializer.PumpSwitchStateEnum.Off;
        case PumpSwitchStateEnum.Locked:
          return Serializer.PumpSwitchStateEnum.Locked;
        case PumpSwitchStateEnum.Initializing:
          return Serializer.PumpSwitchStateEnum.Initializing;
        case PumpSwitchStateEnum.Busy:
          return Serializer.PumpSwitchStateEnum.Busy;
        default:
          throw new ArgumentException(string.Format("Invalid valve version enum {0}", enumItem));
      }

    }


    /// <summary>
    /// Mapps a serializer enumeration value into FlexCubeStatusLockStateEnum 
    /// </summary>
    /// <param name="enumItem">Enumeration value to map from</param>
    /// <returns>FlexCubeStatusLockStateEnum equivalent value for enum item to map</returns>
    public static FlexCubeStatusLockStateEnum MapEnum(Serializer.FlexCubeStatusLockStateEnum enumItem)
    {
      switch (enumItem)
      {
        case Serializer.FlexCubeStatusLockStateEnum.Locked:
          return FlexCubeStatusLockStateEnum.Locked;
        case Serializer.FlexCubeStatusLockStateEnum.Unlocked:
          return FlexCubeStatusLockStateEnum.Unlocked;
        default:
          throw new ArgumentException(string.Format("Invalid valve version enum {0}", enumItem));
      }

    }

    /// <summary>
    /// Mapps a serializer enumeration value into FlexCubeDiagLockStateEnum 
    /// </summary>
    /// <param name="enumItem">Enumeration value to map from</param>
    /// <returns>FlexCubeDiagLockStateEnum equivalent value for enum item to map</returns>
    public static FlexCubeDiagLockStateEnum MapEnum(Serializer.FlexCubeDiagLockStateEnum enumItem)
    {
      switch (enumItem)
      {
        case Serializer.FlexCubeDiagLockStateEnum.Locked:
          return FlexCubeDiagLockStateEnum.Locked;
        case Serializer.FlexCubeDiagLockStateEnum.Unlocked:
          return FlexCubeDiagLockStateEnum.Unlocked;
        default:
          throw new ArgumentException(string.Format("Invalid valve version enum {0}", enumItem));
      }

    }

    /// <summary>
    /// Mapps a FlexCubeDiagLockStateEnum value into the serializer enumeration 
    /// </summary>
    /// <param name="enumItem">Enumeration value to map from</param>
    /// <returns>Serializer equivalent value for enum item to map</returns>
    public static Serializer.FlexCubeDiagLockStateEnum MapEnum(FlexCubeDiagLockStateEnum enumItem)
    {
      switch (enumItem)
      {
        case FlexCubeDiagLockStateEnum.Locked:
          return Serializer.FlexCubeDiagLockStateEnum.Locked;
        case FlexCubeDiagLockStateEnum.Unlocked:
          return Serializer.FlexCubeDiagLockStateEnum.Unlocked;
        default:
          throw new ArgumentException(string.Format("Invalid valve version enum {0}", enumItem));
      }

    }

    /// <summary>
    /// Mapps a TTSolventChannelEnum value into the serializer enumeration 
    /// </summary>
    /// <param name="enumItem">Enumeration value to map from</param>
    /// <returns>Serializer equivalent value for enum item to map</returns>
    public static Serializer.TTSolventChannelEnum MapEnum(TTSolventChannelEnum enumItem)
    {
      switch (enumItem)
      {
        case TTSolventChannelEnum.Position1:
          return Serializer.TTSolventChannelEnum.Position1;
        case TTSolventChannelEnum.Position2:
          return Serializer.TTSolventChannelEnum.Position2;
        default:
          throw new ArgumentException(string.Format("Invalid valve version enum {0}", enumItem));
      }

    }

    /// <summary>
    /// Mapps a serializer enumeration value into TTSolventChannelEnum 
    /// </summary>
    /// <param name="enumItem">Enumeration value to map from</param>
    /// <returns>TTSolventChannelEnum equivalent value for enum item to map</returns>
    public static TTSolventChannelEnum MapEnum(Serializer.TTSolventChannelEnum enumItem)
    {
      switch (enumItem)
      {
        case Serializer.TTSolventChannelEnum.Position1:
          return TTSolventChannelEnum.Position1;
        case Serializer.TTSolventChannelEnum.Position2:
          return TTSolventChannelEnum.Position2;
        default:
          throw new ArgumentException(string.Format("Invalid valve version enum {0}", enumItem));
      }

    }

    /// <summary>
    /// Mapps a FlexCubeDeviceSettingsSolventChannelEnum value into the serializer enumeration 
    /// </summary>
    /// <param name="enumItem">Enumeration value to map from</param>
    /// <returns>Serializer equivalent value for enum item to map</returns>
    public static Serializer.FlexCubeDeviceSettingsSolventChannelEnum MapEnum(FlexCubeDeviceSettingsSolventChannelEnum enumItem)
    {
      switch (enumItem)
      {
        case FlexCubeDeviceSettingsSolventChannelEnum.Position1:
          return Serializer.FlexCubeDeviceSettingsSolventChannelEnum.Position1;
        case FlexCubeDeviceSettingsSolventChannelEnum.Position2:
          return Serializer.FlexCubeDeviceSettingsSolventChannelEnum.Position2;
        default:
          throw new ArgumentException(string.Format("Invalid valve version enum {0}", enumItem));
      }

    }

    /// <summary>
    /// Mapps a serializer enumeration value into FlexCubeDeviceSettingsSolventChannelEnum 
    /// </summary>
    /// <param name="enumItem">Enumeration value to map from</param>
    /// <returns>FlexCubeDeviceSettingsSolventChannelEnum equivalent value for enum item to map</returns>
    public static FlexCubeDeviceSettingsSolventChannelEnum MapEnum(Serializer.FlexCubeDeviceSettingsSolventChannelEnum enumItem)
    {
      switch (enumItem)
      {
        case Serializer.FlexCubeDeviceSettingsSolventChannelEnum.Position1:
          return FlexCubeDeviceSettingsSolventChannelEnum.Position1;
        case Serializer.FlexCubeDeviceSettingsSolventChannelEnum.Position2:
          return FlexCubeDeviceSettingsSolventChannelEnum.Position2;
        default:
          throw new ArgumentException(string.Format("Invalid valve version enum {0}", enumItem));
      }

    }

    #endregion 

    #region Admin

    /// <summary>
    /// Class TTPumpForHelper
    /// </summary>
    public class TTPumpForHelper
    {
      #region Private Static Methods

      /// <summary>
      /// Gets the position of the Solvent Channel
      /// </summary>
      /// <param name="fwPosition">Int value representation of position</param>
      /// <param name="solventEnum">out PARAM solventEnum</param>
      /// <returns>Success of operation</returns>
      private static bool GetSolventChannelPosition(int fwPosition, out TTSolventChannelEnum solventEnum)
      {
        // An out parameter must be set on every path; Position1 is only a placeholder when the
        // method returns false.
        solventEnum = TTSolventChannelEnum.Position1;
        // This is the reverse of the codes written by GetPumpInstruction: 0 is Position1, 1 is
        // Position2, and -1 is the wildcard.
        switch (fwPosition)
        {
          case -1:
            return false;
          case 0:
            solventEnum = TTSolventChannelEnum.Position1;
            return true;
          case 1:
            solventEnum = TTSolventChannelEnum.Position2;
            return true;
          default:
            return false;
        }
      }

      #endregion Private Static Methods
      #region Private Static Members

      /// <summary>
      /// -1 in a pump instruction means "channel not specified"; GetSolventChannelPosition reads it
      /// back as unspecified.
      /// </summary>
      private const int SOLVENT_CHANNEL_WILD_CARD = -1;
      /// <summary>
      /// A flow of exactly 0 is the "not specified" marker in both directions, so a real flow of 0
      /// reads back as unspecified.
      /// </summary>
      private const double FLOW_WILD_CARD = 0;

      #endregion Private Static Members
      
      #region Public Static Methods

      /// <summary>
      /// Helper function to get the SolventChannel A list
      /// </summary>
      /// <returns>List of Solvent Channel entries for A </returns>
      public static List<EnumerationValue> GetSolventChannelAList()
      {
        return GetSolventChannelEnumList(Resources.FlexCubeMethodResources.String_SolventChannelA);
      }

      /// <summary>
      /// Helper function to get the SolventChannel B list
      /// </summary>
      /// <returns>List of Solvent Channel entries for B </returns>
      public static List<EnumerationValue> GetSolventChannelBList()
      {
        return GetSolventChannelEnumList(Resources.FlexCubeMethodResources.String_SolventChannelB);
      }

      /// <summary>
      /// Gets the list of Possible solvent channel values
      /// </summary>
      /// <param name="formatString">Localized format string for position value</param>
      /// <returns>List of EnumeratorValues used for binding</returns>
      public static List<EnumerationValue> GetSolventChannelEnumList(string formatString)
      {
        // Position1 is always added first, so bound lists show the entries in position order.
        List<EnumerationValue> list = new List<EnumerationValue>();
        list.Add(new EnumerationValue(GetSolventChannelString(formatString, TTSolventChannelEnum.Position1, true), TTSolventChannelEnum.Position1));
        list.Add(new EnumerationValue(GetSolventChannelString(formatString, TTSolventChannelEnum.Position2, true), TTSolventChannelEnum.Position2));
        return list;
      }

      /// <summary>
      /// Gets a description of the SolventChannel Value WHere one of the booleans specifies the specified/unspecified state
      /// </summary>
      /// <param name="value">The source value</param>
      /// <param name="specified">the specified state</param>
      /// <param name="positionFormatString">The formatstring to use</param>
      /// <returns>the result string</returns>
      public static string GetSolventChannelString(string positionFormatString, TTSolventChannelEnum value, bool specified)
      {
        // An unspecified channel always yields the method-parameter text, whatever the format
        // string or value.
        if (!specified)
        {
          return Resources.FlexCubeMethodResources.Enum_TTSolventChannelEnum_MethodParameter;
        }
        // The format string receives a 1-based number: Position1 fills {0} with 1 and Position2
        // with 2, giving for example "A2".
        switch (value)
        {
          case TTSolventChannelEnum.Position1:
            return string.Format(positionFormatString, 1);
          case TTSolventChannelEnum.Position2:
            return string.Format(positionFormatString, 2);
          default:
            throw new ArgumentException(string.Format("Unknown Enum value {0}", value));
        }
      }

      /// <summary>
      /// Gets a descriptive flow string
      /// </summary>
      /// <param name="flow">The flow value</param>
      /// <param name="flowUnit">Its unit</param>
      /// <param name="specified">specified state</param>
      /// <returns>The string reprasentation</returns>
      public static string GetFlowString(double flow, string flowUnit, bool specified)
      {
        // Unlike GetPumpInstruction, this formats the flow with the current culture, so 1.5 may
        // show as "1,5". Flow and unit are joined without a space, for example "1.5ul/min".
        if (specified)
        {
          return string.Format("{0}{1}",
                               flow,
                               flowUnit);
        }
        // An unspecified flow shows the same method-parameter text as an unspecified solvent
        // channel.
        return Resources.FlexCubeMethodResources.Enum_TTSolventChannelEnum_MethodParameter;
      }

      /// <summary>
      /// Mapps a TTSolventChannelEnum value into FlexCubeDeviceSettingsSolventChannelEnum 
      /// </summary>
      /// <param name="enumItem">Enumeration value to map from</param>
      /// <returns>Serializer equivalent value for enum item to map</returns>
      public static Serializer.FlexCubeDeviceSettingsSolventChannelEnum MapEnum(TTSolventChannelEnum enumItem)
      {
        // Any value other than Position1 or Position2, such as an undefined integer cast to the
        // enum, throws ArgumentException.
        switch (enumItem)
        {
          case TTSolventChannelEnum.Position1:
            return Serializer.FlexCubeDeviceSettingsSolventChannelEnum.Position1;
          case TTSolventChannelEnum.Position2:
            return Serializer.FlexCubeDeviceSettingsSolventChannelEnum.Position2;
          default:
            throw new ArgumentException(string.Format("Invalid valve version enum {0}", enumItem));
        }

      }

      /// <summary>
      /// Mapps a FlexCubeDeviceSettingsSolventChannelEnum value into TTSolventChannelEnum 
      /// </summary>
      /// <param name="enumItem">Enumeration value to map from</param>
      /// <returns>TTSolventChannelEnum equivalent value for enum item to map</returns>
      public static TTSolventChannelEnum MapEnum(Serializer.FlexCubeDeviceSettingsSolventChannelEnum enumItem)
      {
        switch (enumItem)
        {
          case Serializer.FlexCubeDeviceSettingsSolventChannelEnum.Position1:
            return TTSolventChannelEnum.Position1;
          case Serializer.FlexCubeDeviceSettingsSolventChannelEnum.Position2:
            return TTSolventChannelEnum.Position2;
          default:
            throw new ArgumentException(string.Format("Invalid valve version enum {0}", enumItem));
        }

      }

      /// <summary>
      /// Returns the Pumpinstruction string defining the Flow, solventchannel A and solventchannel B
      /// </summary>
      /// <param name="ttentry">parameter object for IPumpOnforTime or IPumpOnForVolume</param>
      /// <returns>the pump instruction string</returns>
      public static string GetPumpInstruction(ITTPumpFor ttentry)
      {
        StringBuilder parameter = new StringBuilder();
        // Invariant culture keeps '.' as the decimal separator whatever the machine culture is.
        // For example, flow 1.5 gives "1.5" and an unspecified flow gives "0".
        parameter.Append((ttentry.FlowSpecified ? ttentry.Flow : FLOW_WILD_CARD).ToString(System.Globalization.CultureInfo.InvariantCulture));
        parameter.Append(",");
        // Channel code is 0 for Position1 and 1 for Position2. An unspecified channel, or a value
        // outside these two, stays -1.
        int wildCard = SOLVENT_CHANNEL_WILD_CARD;
        if (ttentry.SolventChannelASpecified)
        {
          switch (ttentry.SolventChannelA)
          {
            case TTSolventChannelEnum.Position1:
              wildCard = 0;
              break;
            case TTSolventChannelEnum.Position2:
              wildCard = 1;
              break;
          }
        }
        parameter.Append(wildCard);
        parameter.Append(",");
        // Reset before channel B so that A's code cannot carry over when B is unspecified. For
        // example, flow 1.5, A Position2 and B unspecified give "1.5,1,-1".
        wildCard = SOLVENT_CHANNEL_WILD_CARD;
        if (ttentry.SolventChannelBSpecified)
        {
          switch (ttentry.SolventChannelB)
          {
            case TTSolventChannelEnum.Position1:
              wildCard = 0;
              break;
            case TTSolventChannelEnum.Position2:
              wildCard = 1;
              break;
          }
        }
        parameter.Append(wildCard);
        return parameter.ToString();
      }

      /// <summary>
      /// Generates a set of solvent enum items from a list of enum values
      /// </summary>
      /// <param name="validEnums">Enum list defining the enors</param>
      /// <returns>The list of enum items</returns>
      public static List<Agilent.DriverBase.DriverItems.EnumEntry> GenerateSolventEnumItems(IEnumerable<EnumerationValue> validEnums)
      {
        List<Agilent.DriverBase.DriverItems.EnumEntry> list =
          new List<Agilent.DriverBase.DriverItems.EnumEntry>();
        foreach (EnumerationValue enumValue in validEnums)
        {
          string itemKey = string.Empty;
          // Each Value must be a boxed TTSolventChannelEnum; any other type throws
          // InvalidCastException.
          switch ((TTSolventChannelEnum)enumValue.Value)
          {
            case TTSolventChannelEnum.Position1:
              itemKey = "Position1";
              break;
            case TTSolventChannelEnum.Position2:
              itemKey = "Position2";
              break;
          }
          // Values other than Position1 and Position2 get no key and are left out of the result.
          if (!string.IsNullOrEmpty(itemKey))
          {
            // The key matches the enum member name, and the display text is taken over unchanged
            // from the source entry.
            list.Add(new Agilent.DriverBase.DriverItems.EnumEntry(
                       itemKey,
                       (TTSolventChannelEnum)enumValue.Value,
                       enumValue.DisplayText));
          }

        }
        return list;
      }

      /// <summary>
      /// Gets the PumpSyConfigOnTime Parameter string
      /// </summary>
      /// <param name="ttentry">PumpForParam object</param>
      /// <returns>parameter string</returns>
      /// <remarks>Sample ,1.50 ul/min,A2,B1</remarks>
      public static string GetParameter(ITTPumpFor ttentry)
      {
        StringBuilder strBuilder = new StringBuilder();
        // A separator comes before each of the three parts, so the result starts with the
        // separator, as in the sample in the remarks.
        strBuilder.Append(Resources.FlexCubeMethodResources.String_TTPumpParameterSeperator);
        strBuilder.AppendFormat(Resources.FlexCubeMethodResources.String_TTPumpParameterFlow,
                       GetFlowString(ttentry.Flow, ttentry.Flow_Unit, ttentry.FlowSpecified));
        strBuilder.Append(Resources.FlexCubeMethodResources.String_TTPumpParameterSeperator);
        strBuilder.AppendFormat(Resources.FlexCubeMethodResources.String_TTPumpParameterSolventChannelA,
                       GetSolventChannelString(Resources.FlexCubeMethodResources.String_SolventChannelA, ttentry.SolventChannelA, ttentry.SolventChannelASpecified));
        strBuilder.Append(Resources.FlexCubeMethodResources.String_TTPumpParameterSeperator);
        strBuilder.AppendFormat(Resources.FlexCubeMethodResources.String_TTPumpParameterSolventChannelB,
                       GetSolventChannelString(Resources.FlexCubeMethodResources.String_SolventChannelB, ttentry.SolventChannelB, ttentry.SolventChannelBSpecified));
        return strBuilder.ToString();
      }

      #endregion 

      #region Public

      /// <summary>
      /// Sets the PumpfFor entry based on a string list
      /// </summary>
      /// <param name="strParamArray">The string array</param>
      /// <param name="ttentry">TTEntry to fill</param>
      public static void SetITTPumpForData(string[] strParamArray, ITTPumpFor ttentry)
      {
        // Flow, channel A and channel B are read from indices 2, 3 and 4, so the array needs at
        // least five entries. A non-numeric entry throws FormatException from Convert.
        double flow = Convert.ToDouble(strParamArray[2], System.Globalization.CultureInfo.InvariantCulture);
        // An unspecified flow leaves Flow at its previous value; only FlowSpecified is cleared.
        if (flow == FLOW_WILD_CARD)
	{
          ttentry.FlowSpecified = false;
	}
        else
        {
          ttentry.Flow = flow;
          ttentry.FlowSpecified = true;
        }
        int channelAPosition = Convert.ToInt32(strParamArray[3],
                                               System.Globalization.CultureInfo.InvariantCulture);
        TTSolventChannelEnum solventEnum;
        // Only 0 and 1 mark the channel as specified. Both -1 and any other number leave it
        // unspecified.
        ttentry.SolventChannelASpecified = GetSolventChannelPosition(channelAPosition, out solventEnum);
        // When unspecified, the previous enum value is kept rather than reset to the placeholder
        // that GetSolventChannelPosition returns.
        ttentry.SolventChannelA = ttentry.SolventChannelASpecified ? solventEnum : ttentry.SolventChannelA;
        int channelBPosition = Convert.ToInt32(strParamArray[4],
                                               System.Globalization.CultureInfo.InvariantCulture);
        ttentry.SolventChannelBSpecified = GetSolventChannelPosition(channelBPosition, out solventEnum);
        ttentry.SolventChannelB = ttentry.SolventChannelBSpecified ? solventEnum : ttentry.SolventChannelB;
      }

      #endregion Public
    }
    #endregion

  }
}
