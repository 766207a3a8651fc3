namespace Agilent.LCDrivers.RapidControl.CEUI
{
  using System.Collections.Generic;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Media;
  using Agilent.RapidControl.DataInterfaces;
  using Agilent.RapidControl.DriverStorageInterfaces;
  using Agilent.RapidControl.Types;
  using Agilent.RapidControl.UI.TrayInterfaces;

  /// <summary>
  /// The WPF view of the CE tray that TrayUI_Forms hosts: one tile per vial the host names, showing
  /// its name, status and legend symbol on the color the host gives it (dimmed while it blinks),
  /// and below the tiles the legend of the symbols.
  /// </summary>
  public partial class TrayUI_WPF : UserControl, IRCUITrayLegend, IRCDriverDataEventsIF
  {
    private readonly Dictionary<string, VialState> m_vials = new Dictionary<string, VialState>();
    private readonly Dictionary<string, IRCLegendElement> m_legend = new Dictionary<string, IRCLegendElement>();

    public event LogEntryEventHandler LogEntry;
    public event DriverRequestEventHandler DriverRequest;
    public event VialActionEventHandler VialAction;
    public event RequestDriverDataEventHandler RequestDriverData;
    public event StoreDriverDataEventHandler StoreDriverData;
    public event UnlockDriverDataEventHandler UnlockDriverData;

    /// <summary>
    /// The tiles follow the host's vial calls; the configuration and the device status carry
    /// nothing the view shows.
    /// </summary>
    public void SetConfigSettings(string xmlConfigSettings)
    {
    }

    public void SetDeviceStatus(string xmlStatus)
    {
    }

    public void SetVialStatus(ref IRCVialStatusInfo[] vialInfo)
    {
      foreach (IRCVialStatusInfo info in vialInfo)
        Vial(info.VialName).Status = info.VialStatus.ToString();
      Refresh();
    }

    public void SetVialColor(ref IRCVialColorInfo[] vialInfo)
    {
      foreach (IRCVialColorInfo info in vialInfo)
        Vial(info.VialName).Color = Color.FromRgb((byte)info.RGBColorRed, (byte)info.RGBColorGreen, (byte)info.RGBColorBlue);
      Refresh();
    }

    public void SetVialBlinking(ref IRCVialBlinkingInfo[] vialInfo)
    {
      foreach (IRCVialBlinkingInfo info in vialInfo)
        Vial(info.VialName).Blinking = info.Blinking;
      Refresh();
    }

    public void SetVialSymbol(IRCVialSymbolInfo[] vialInfo)
    {
      foreach (IRCVialSymbolInfo info in vialInfo)
        Vial(info.VialName).SymbolID = info.ID;
      Refresh();
    }

    public void SetLegend(IRCLegendElement[] legendInfo)
    {
      m_legend.Clear();
      foreach (IRCLegendElement element in legendInfo)
        m_legend[element.ID] = element;
      Refresh();
    }

    public void ShowHelp()
    {
    }

    private VialState Vial(string name)
    {
      VialState vial;
      if (!m_vials.TryGetValue(name, out vial))
      {
        vial = new VialState();
        m_vials.Add(name, vial);
      }
      return vial;
    }

    /// <summary>
    /// Rebuilds the tiles and the legend from what the host has set so far.
    /// </summary>
    private void Refresh()
    {
      vialPanel.Children.Clear();
      foreach (KeyValuePair<string, VialState> vial in m_vials)
      {
        IRCLegendElement symbol;
        m_legend.TryGetValue(vial.Value.SymbolID ?? string.Empty, out symbol);
        var text = new TextBlock { Text = vial.Key + "\n" + vial.Value.Status, TextAlignment = TextAlignment.Center };
        if (symbol != null)
          text.Inlines.Add(new System.Windows.Documents.Run("\n" + symbol.Symbol) { FontFamily = new FontFamily(symbol.SymbolFontFamily) });
        vialPanel.Children.Add(new Border
        {
          Width = 56, Height = 56, Margin = new Thickness(2), BorderBrush = Brushes.Gray, BorderThickness = new Thickness(1),
          Background = new SolidColorBrush(vial.Value.Color), Opacity = vial.Value.Blinking ? 0.5 : 1.0, Child = text
        });
      }
      legendPanel.Children.Clear();
      foreach (IRCLegendElement element in m_legend.Values)
      {
        var line = new TextBlock();
        line.Inlines.Add(new System.Windows.Documents.Run(element.Symbol) { FontFamily = new FontFamily(element.SymbolFontFamily) });
        line.Inlines.Add(new System.Windows.Documents.Run(" " + element.Description));
        legendPanel.Children.Add(line);
      }
    }

    private sealed class VialState
    {
      public string Status = string.Empty;
      public Color Color = Colors.White;
      public bool Blinking;
      public string SymbolID;
    }
  }
}
