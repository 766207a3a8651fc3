using System.ComponentModel;
using System.Text;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
  /// <summary>
  /// LCSSVDescriptionType
  /// </summary>
  public sealed class LCSSVDescriptionType : ILCValveDescriptionBase
  {
    private readonly int m_ports;

    private readonly int m_positions;

    private readonly BindingList<string> m_defaultPositionDescriptionField;

    #region [Constructors]

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="channels"></param>
    public LCSSVDescriptionType(int channels)
    {
      this.m_defaultPositionDescriptionField = new BindingList<string>();
      // Each channel adds three ports and two positions. For example, 2 channels give 6 ports and
      // 4 positions.
      this.m_ports = channels * 3;
      this.m_positions = channels * 2;

      // Two descriptions are added per channel in channel order. Channel c (from 1) with position
      // p (1 or 2) ends up at index (c-1)*2 + (p-1).
      for (int i = 1; i <= channels; i++)
      {
        string channelName = LCValveResources.ResourceManager.GetString(string.Format("Item_SSV_Channel{0}", i));
        // When no channel-name resource exists, the channel number is used as the name.
        if (string.IsNullOrEmpty(channelName))
          channelName = i.ToString();

        for (int j = 1; j <= 2; j++)
        {
          m_defaultPositionDescriptionField.Add(string.Format(LCValveResources.Item_Position_SSV_Channel, channelName, j));
        }
      }
    }
    #endregion[Constructors]
    #region [Public access methods]

    /// <summary>
    /// Valve Image
    /// </summary>
    public object ValveImage
    {
      get
      {
        // "Default" fills the position placeholder to find the base image. Without that resource,
        // the generic image is used.
        object tmpValue = LCValveResources.ResourceManager.GetObject(string.Format(LCValveResources.String_Image_SSV_Position, this.Ports, this.Positions, "Default"));
        if (tmpValue != null)
          return tmpValue;

        return LCValveResources.Image_GenericNew;
      }

    }
    /// <summary>
    /// Returns the valve image of the defined position.
    /// </summary>
    /// <param name="position"></param>
    /// <param name="image"></param>
    /// <returns></returns>
    public bool GetValveImageOfPosition(int position, out object image)
    {
      // Set first so the out value holds the base image when false is returned.
      image = this.ValveImage;

      string imagetag = LCValveResources.String_Image_SSV_Position;
      object specialImage = LCValveResources.ResourceManager.GetObject(string.Format(imagetag, this.Ports, this.Positions, position));
      if (specialImage == null)
      {
        return false;
      }

      image = specialImage;
      return true;
    }

    /// <summary>
    /// MaxPressure
    /// </summary>
    public double MaxPressure
    {
      get { return 200; }
    }

    /// <summary>
    /// Ports
    /// </summary>
    public int Ports
    {
      get
      {
        return this.m_ports;
      }
    }
    /// <summary>
    /// Positions
    /// </summary>
    public int Positions
    {
      get
      {
        return this.m_positions;
      }
    }

    /// <summary>
    /// Combines the positions of four channels into one valve position.
    /// </summary>
    /// <param name="channelA"></param>
    /// <param name="channelB"></param>
    /// <param name="channelC"></param>
    /// <param name="channelD"></param>
    /// <returns></returns>
    public static int SSVPositionHelper(int channelA, int channelB, int channelC, int channelD)
    {
      // Each channel holds one bit, with A as the lowest. For example, A=1, B=0, C=1, D=1 gives
      // 1+4+8 = 13. Inputs other than 0 or 1 spill into a neighbouring channel's bit.
      int returnPos = channelA;

      returnPos = (channelB << 1) | returnPos;
      returnPos = (channelC << 2) | returnPos;
      returnPos = (channelD << 3) | returnPos;

      return returnPos;

    }
    
    /// <summary>
    /// Combines the positions of two channels into one valve position.
    /// </summary>
    /// <param name="channelA"></param>
    /// <param name="channelB"></param>
    /// <returns></returns>
    public static int SSVPositionHelper(int channelA, int channelB)
    {
      // Same encoding for two channels, so A=1, B=1 gives 3.
      int returnPos = channelA;
      returnPos = (channelB << 1) | returnPos;
      return returnPos;
    }

    /// <summary>
    /// GetPositionName
    /// </summary>
    /// <param name="channel"></param>
    /// <param name="position"></param>
    /// <returns></returns>
    public string GetPositionName(int channel, int position)
    {
      // The index is computed from zero. For example, channel 1 and position 0 give index 2, the
      // first entry of the second channel added by the constructor. An index out of range returns
      // a text built from the raw numbers instead.
      int index = channel * 2 + position;
      if (index >= m_defaultPositionDescriptionField.Count || index < 0 )
        return string.Format(LCValveResources.Item_Position_SSV_Channel, channel, position);

      return this.m_defaultPositionDescriptionField[index];
    }

    #endregion[Public access methods]
  }
}
